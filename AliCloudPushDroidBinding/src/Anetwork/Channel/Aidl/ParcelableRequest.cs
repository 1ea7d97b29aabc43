/*
 * Wraps a Java Parcelable request object, exposing its public Java fields (URL, method, headers,
 * params, timeouts, retry count and others) as managed properties and its Parcel methods as
 * managed calls. Each property reads or writes the Java field directly through the shared _members
 * table with a "name.signature" key, so a read reflects the Java object's current state and a
 * write changes it at once. String and Map fields go through four private helpers that convert
 * values and release temporary local references. Objects are created empty, from a Java Request,
 * or through ReadFromParcel, and the n_ callbacks let Java reach managed overrides.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;

namespace Anetwork.Channel.Aidl
{
	[Register("anetwork/channel/aidl/ParcelableRequest", DoNotGenerateAcw = true)]
	public class ParcelableRequest : Java.Lang.Object, IParcelable
	{
		/// <summary>
		/// These are lazily created JNI callback delegates for the three overridable methods. Each
		/// is null until its handler getter first runs.
		/// </summary>
		static Delegate cb_describeContents;
		static Delegate cb_getExtProperty_Ljava_lang_String_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

		[Register("CREATOR")]
		public static IParcelableCreator Creator
		{
			get
			{
				// Only a getter is exposed. Each read fetches the static field again and wraps its
				// local reference with TransferLocalRef.
				var reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
				return Java.Lang.Object.GetObject<IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("allowRedirect")]
		public bool AllowRedirect
		{
			// The key joins the field name and its JNI type, Z for boolean. Both parts must match
			// the Java field exactly for the lookup to succeed.
			get { return _members.InstanceFields.GetBooleanValue("allowRedirect.Z", this); }
			set { _members.InstanceFields.SetValue("allowRedirect.Z", this, value); }
		}

		[Register("bizId")]
		public string BizId
		{
			// This goes through GetStringField, which converts the Java String into a managed
			// string and releases the local reference.
			get { return GetStringField("bizId.Ljava/lang/String;"); }
			set { SetStringField("bizId.Ljava/lang/String;", value); }
		}

		[Register("bodyEntry")]
		public Anet.Channel.Request.IBodyEntry BodyEntry
		{
			get
			{
				// The field's Java type is BodyEntry, and it is wrapped here as the managed
				// IBodyEntry interface.
				var reference = _members.InstanceFields.GetObjectValue("bodyEntry.Lanet/channel/request/BodyEntry;", this);
				return Java.Lang.Object.GetObject<Anet.Channel.Request.IBodyEntry>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// value becomes a temporary local reference that is stored into the field and then
				// deleted in finally. The field keeps its own reference.
				IntPtr handle = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("bodyEntry.Lanet/channel/request/BodyEntry;", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		[Register("charset")]
		public string Charset
		{
			get { return GetStringField("charset.Ljava/lang/String;"); }
			set { SetStringField("charset.Ljava/lang/String;", value); }
		}

		[Register("connectTimeout")]
		public int ConnectTimeout
		{
			// Timeouts and the retry count are plain int fields, read and written without any unit
			// or range check in this wrapper.
			get { return _members.InstanceFields.GetInt32Value("connectTimeout.I", this); }
			set { _members.InstanceFields.SetValue("connectTimeout.I", this, value); }
		}

		[Register("extProperties")]
		public IDictionary ExtProperties
		{
			// Map fields use the non-generic JavaDictionary, so keys and values come back as
			// untyped objects.
			get { return GetMapField("extProperties.Ljava/util/Map;"); }
			set { SetMapField("extProperties.Ljava/util/Map;", value); }
		}

		[Register("headers")]
		public IDictionary Headers
		{
			get { return GetMapField("headers.Ljava/util/Map;"); }
			set { SetMapField("headers.Ljava/util/Map;", value); }
		}

		[Register("method")]
		public string Method
		{
			get { return GetStringField("method.Ljava/lang/String;"); }
			set { SetStringField("method.Ljava/lang/String;", value); }
		}

		[Register("params")]
		public IDictionary Params
		{
			get { return GetMapField("params.Ljava/util/Map;"); }
			set { SetMapField("params.Ljava/util/Map;", value); }
		}

		[Register("readTimeout")]
		public int ReadTimeout
		{
			get { return _members.InstanceFields.GetInt32Value("readTimeout.I", this); }
			set { _members.InstanceFields.SetValue("readTimeout.I", this, value); }
		}

		[Register("request")]
		public IRequest Request
		{
			get
			{
				// The Java field type is anetwork/channel/Request, which is wrapped as the managed
				// IRequest interface.
				var reference = _members.InstanceFields.GetObjectValue("request.Lanetwork/channel/Request;", this);
				return Java.Lang.Object.GetObject<IRequest>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr handle = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("request.Lanetwork/channel/Request;", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		[Register("retryTime")]
		public int RetryTime
		{
			get { return _members.InstanceFields.GetInt32Value("retryTime.I", this); }
			set { _members.InstanceFields.SetValue("retryTime.I", this, value); }
		}

		[Register("seqNo")]
		public string SeqNo
		{
			get { return GetStringField("seqNo.Ljava/lang/String;"); }
			set { SetStringField("seqNo.Ljava/lang/String;", value); }
		}

		[Register("url")]
		public string Url
		{
			get { return GetStringField("url.Ljava/lang/String;"); }
			set { SetStringField("url.Ljava/lang/String;", value); }
		}

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// This is used when wrapping an existing Java object. transfer says whether this wrapper
		/// takes over javaReference.
		/// </summary>
		protected ParcelableRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe ParcelableRequest() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Java already created this peer, the handle is set, and building a second Java
			// object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments are passed. The handle is bound between the two calls so the Java
			// constructor runs with this wrapper already attached.
			var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register(".ctor", "(Lanetwork/channel/Request;)V", "")]
		public unsafe ParcelableRequest(IRequest request) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// request must derive from Java.Lang.Object, because otherwise the cast throws. A null
			// request becomes a null Java argument.
			args[0] = new JniArgumentValue(request == null ? IntPtr.Zero : ((Java.Lang.Object)request).Handle);
			var reference = _members.InstanceMethods.StartCreateInstance("(Lanetwork/channel/Request;)V", GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("(Lanetwork/channel/Request;)V", this, args);
			// This keeps request reachable until the Java constructor has returned.
			GC.KeepAlive(request);
		}

		static Delegate GetDescribeContentsHandler()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_DescribeContents));
			return cb_describeContents;
		}

		static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<ParcelableRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.DescribeContents();
		}

		[Register("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents()
		{
			return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
		}

		static Delegate GetGetExtProperty_Ljava_lang_String_Handler()
		{
			if (cb_getExtProperty_Ljava_lang_String_ == null)
				cb_getExtProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetExtProperty_Ljava_lang_String_));
			return cb_getExtProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the Java-to-managed entry for getExtProperty. The key is borrowed from Java and
		/// read with DoNotTransfer, and the managed result is copied into a new Java String
		/// returned to the caller.
		/// </summary>
		static IntPtr n_GetExtProperty_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var self = Java.Lang.Object.GetObject<ParcelableRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(self.GetExtProperty(key));
		}

		[Register("getExtProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetExtProperty_Ljava_lang_String_Handler")]
		public virtual unsafe string GetExtProperty(string key)
		{
			// The key is copied into a new Java String, which is deleted in finally whether or not
			// the call throws.
			IntPtr keyHandle = JNIEnv.NewString(key);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(keyHandle);
				var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getExtProperty.(Ljava/lang/String;)Ljava/lang/String;", this, args);
				// The returned Java String is converted to a managed string, and TransferLocalRef
				// frees its local reference.
				return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(keyHandle);
			}
		}

		/// <summary>
		/// This is a static Java factory with no callback connector. The Java method builds the
		/// object from the parcel, and the wrapper takes ownership of the local reference it
		/// returns.
		/// </summary>
		[Register("readFromParcel", "(Landroid/os/Parcel;)Lanetwork/channel/aidl/ParcelableRequest;", "")]
		public static unsafe ParcelableRequest ReadFromParcel(Parcel parcel)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
			var reference = _members.StaticMethods.InvokeObjectMethod("readFromParcel.(Landroid/os/Parcel;)Lanetwork/channel/aidl/ParcelableRequest;", args);
			var result = Java.Lang.Object.GetObject<ParcelableRequest>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			// This keeps parcel reachable until the static call has returned.
			GC.KeepAlive(parcel);
			return result;
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, int>(n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Both pointers are borrowed from Java. The int flags are cast to ParcelableWriteFlags so
		/// a managed override receives the enum.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parcel, int native_flags)
		{
			var self = Java.Lang.Object.GetObject<ParcelableRequest>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parcel = Java.Lang.Object.GetObject<Parcel>(native_parcel, JniHandleOwnership.DoNotTransfer);
			var flags = (ParcelableWriteFlags)native_flags;
			self.WriteToParcel(parcel, flags);
		}

		[Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel(Parcel parcel, [GeneratedEnum] ParcelableWriteFlags flags)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			// A null parcel is passed on as a null Java reference. Flags go over as their int
			// value.
			args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
			args[1] = new JniArgumentValue((int)flags);
			_members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
			GC.KeepAlive(parcel);
		}

		/// <summary>
		/// All String properties share this reader. It fetches the field by its key and converts
		/// it, and TransferLocalRef frees the local reference.
		/// </summary>
		string GetStringField(string encodedMember)
		{
			var reference = _members.InstanceFields.GetObjectValue(encodedMember, this);
			return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This copies value into a new Java String, stores it in the field, and deletes the local
		/// reference in finally. The field holds its own reference.
		/// </summary>
		void SetStringField(string encodedMember, string value)
		{
			IntPtr handle = JNIEnv.NewString(value);
			try
			{
				_members.InstanceFields.SetValue(encodedMember, this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		/// <summary>
		/// This reads a Map field and wraps it in a non-generic JavaDictionary that takes ownership
		/// of the local reference.
		/// </summary>
		IDictionary GetMapField(string encodedMember)
		{
			var reference = _members.InstanceFields.GetObjectValue(encodedMember, this);
			return JavaDictionary.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// This converts the managed dictionary into a Java Map local reference, stores it, and
		/// deletes the temporary reference in finally.
		/// </summary>
		void SetMapField(string encodedMember, IDictionary value)
		{
			IntPtr handle = JavaDictionary.ToLocalJniHandle(value);
			try
			{
				_members.InstanceFields.SetValue(encodedMember, this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		/// <summary>
		/// This binds the wrapper to the Java class by its JNI name. All field keys and method
		/// signatures above are resolved against that class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("anetwork/channel/aidl/ParcelableRequest", typeof(ParcelableRequest));
	}
}
