/*
 * Wraps a Java Parcelable object that holds an int response code and a map from header names to
 * lists of values, so managed code can create one, read both values and write it to a Parcel
 * through JNI. Each call finds its Java member in the shared _members table by a "name.signature"
 * key and invokes it virtually on the Java object. When Java calls a registered method on a
 * managed subclass, the n_ callbacks run through lazily cached handler delegates and forward to
 * the overridable managed member.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Anetwork.Channel.Aidl
{
	[Register("anetwork/channel/aidl/ParcelableHeader", DoNotGenerateAcw = true)]
	public class ParcelableHeader : Java.Lang.Object, IParcelable
	{
		/// <summary>
		/// These are JNI-callable delegates, one per overridable Java method. Each stays null until
		/// its handler getter first runs and is then reused.
		/// </summary>
		static Delegate cb_getHeader;
		static Delegate cb_getResponseCode;
		static Delegate cb_describeContents;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		[Register("CREATOR")]
		public static IParcelableCreator Creator
		{
			get
			{
				// The static field is found by name plus JNI type. Its local reference is handed
				// to the wrapper with TransferLocalRef, so the wrapper releases it, not this
				// getter.
				var reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
				return Java.Lang.Object.GetObject<IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// The value travels into the static field as a temporary local reference. The
				// field keeps its own reference, so the local one is deleted in finally, even if
				// SetValue throws.
				IntPtr handle = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.StaticFields.SetValue("CREATOR.Landroid/os/Parcelable$Creator;", new JniObjectReference(handle, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		protected ParcelableHeader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(ILjava/util/Map;)V", "")]
		public unsafe ParcelableHeader(int responseCode, IDictionary<string, IList<string>> header) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when Java itself created
			// this peer, so building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The managed dictionary becomes a Java Map local reference, which is deleted in
			// finally once the constructor call has used it.
			IntPtr headerHandle = JavaDictionary<string, IList<string>>.ToLocalJniHandle(header);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(responseCode);
				args[1] = new JniArgumentValue(headerHandle);
				// GetType() lets a managed subclass get its own Java type built. SetHandle sits
				// between Start and Finish so this wrapper is bound to the new object before the
				// Java constructor runs.
				var reference = _members.InstanceMethods.StartCreateInstance("(ILjava/util/Map;)V", GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(ILjava/util/Map;)V", this, args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(headerHandle);
				// This keeps header reachable until the JNI constructor call has returned.
				GC.KeepAlive(header);
			}
		}

		/// <summary>
		/// The Register attribute on Header's getter names this method, so the runtime can fetch
		/// the callback that lets Java reach a managed override.
		/// </summary>
		static Delegate GetGetHeaderHandler()
		{
			if (cb_getHeader == null)
				cb_getHeader = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetHeader));
			return cb_getHeader;
		}

		/// <summary>
		/// This is the Java-to-managed entry for getHeader. The this pointer is only borrowed
		/// (DoNotTransfer), and the managed Header result is turned into a new local Map reference
		/// that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetHeader(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ParcelableHeader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, IList<string>>.ToLocalJniHandle(self.Header);
		}

		public virtual unsafe IDictionary<string, IList<string>> Header
		{
			[Register("getHeader", "()Ljava/util/Map;", "GetGetHeaderHandler")]
			get
			{
				// A virtual call runs Java's getHeader, including any override, and the returned
				// wrapper takes ownership of the Map local reference.
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getHeader.()Ljava/util/Map;", this, null);
				return JavaDictionary<string, IList<string>>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetResponseCodeHandler()
		{
			if (cb_getResponseCode == null)
				cb_getResponseCode = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetResponseCode));
			return cb_getResponseCode;
		}

		/// <summary>
		/// This is the Java-to-managed entry for getResponseCode. It returns the managed
		/// ResponseCode, so a managed override answers the Java caller.
		/// </summary>
		static int n_GetResponseCode(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ParcelableHeader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.ResponseCode;
		}

		public virtual unsafe int ResponseCode
		{
			[Register("getResponseCode", "()I", "GetGetResponseCodeHandler")]
			get
			{
				return _members.InstanceMethods.InvokeVirtualInt32Method("getResponseCode.()I", this, null);
			}
		}

		static Delegate GetDescribeContentsHandler()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_DescribeContents));
			return cb_describeContents;
		}

		/// <summary>
		/// This is the Java-to-managed entry for describeContents, forwarding to the managed
		/// virtual method.
		/// </summary>
		static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ParcelableHeader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.DescribeContents();
		}

		[Register("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Both pointers are borrowed from the Java caller, and the raw int flags are cast back to
		/// ParcelableWriteFlags before the managed override is called.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parcel, int native_flags)
		{
			var self = Java.Lang.Object.GetObject<ParcelableHeader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parcel = Java.Lang.Object.GetObject<Parcel>(native_parcel, JniHandleOwnership.DoNotTransfer);
			var flags = (ParcelableWriteFlags)native_flags;
			self.WriteToParcel(parcel, flags);
		}

		[Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel(Parcel parcel, [GeneratedEnum] ParcelableWriteFlags flags)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			// A null parcel is passed to Java as a null reference rather than being checked here.
			args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
			args[1] = new JniArgumentValue((int)flags);
			_members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
			GC.KeepAlive(parcel);
		}

		/// <summary>
		/// This binds the wrapper to the Java class by its JNI name. Every field and method lookup
		/// above goes through it, so the name must match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("anetwork/channel/aidl/ParcelableHeader", typeof(ParcelableHeader));
	}
}
