/*
 * Lets managed code read and set the string RtnCode of a Java response object that implements
 * IMessageEntity. The property forwards to getRtnCode and setRtnCode through _members and converts
 * between .NET strings and Java string references on each call. In the other direction,
 * n_GetRtnCode and n_SetRtnCode route Java calls into a managed override, and their delegates are
 * cached after first use. Build instances with the public constructor, so that a Java peer exists
 * before the property is touched.
 */
using Android.Runtime;
using Com.Galvorio.Hms.Core.Aidl;
using Java.Interop;
using System;
namespace Com.Galvorio.Hms.Support.Api.Entity.Game.Internal {
	/// <java-name>com/galvorio/hms/support/api/entity/game/internal/AddPlayerInfoResp</java-name>
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/game/internal/AddPlayerInfoResp", DoNotGenerateAcw=true)]
	public class AddPlayerInfoResp : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity {
		/// <summary>
		/// Hides the inherited class_ref with this Java class's handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this object takes over that
		/// reference.
		/// </summary>
		protected AddPlayerInfoResp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getRtnCode;
		static Delegate cb_setRtnCode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='AddPlayerInfoResp']/constructor[@name='AddPlayerInfoResp' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AddPlayerInfoResp ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips peer creation when a Java object is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is created for the runtime type, so managed subclasses get their own
			// Java class; the local reference is then handed to SetHandle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetRtnCodeHandler ()
		{
			if (cb_getRtnCode == null)
				cb_getRtnCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRtnCode);
			return cb_getRtnCode;
		}

		/// <summary>
		/// Returns a fresh Java string for the managed value; JNIEnv.NewString gives IntPtr.Zero
		/// for null.
		/// </summary>
		static IntPtr n_GetRtnCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.AddPlayerInfoResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.AddPlayerInfoResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RtnCode);
		}

		static Delegate GetSetRtnCode_Ljava_lang_String_Handler ()
		{
			if (cb_setRtnCode_Ljava_lang_String_ == null)
				cb_setRtnCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRtnCode_Ljava_lang_String_);
			return cb_setRtnCode_Ljava_lang_String_;
		}

		static void n_SetRtnCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.AddPlayerInfoResp __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Entity.Game.Internal.AddPlayerInfoResp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses DoNotTransfer because the argument reference stays owned by the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RtnCode = p0;
		}

		public virtual unsafe string RtnCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='AddPlayerInfoResp']/method[@name='getRtnCode' and count(parameter)=0]"
			[Register ("getRtnCode", "()Ljava/lang/String;", "GetGetRtnCodeHandler")]
			get {
				const string __id = "getRtnCode.()Ljava/lang/String;";
				try {
					// GetString copies the Java string and frees the returned local reference; a
					// null Java string yields null.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.game.internal']/class[@name='AddPlayerInfoResp']/method[@name='setRtnCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRtnCode", "(Ljava/lang/String;)V", "GetSetRtnCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRtnCode.(Ljava/lang/String;)V";
				// The local reference made here must be released after the call, and the finally
				// block does so even if the Java method throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Type-wide JNI lookup table for this Java class, used by the constructor and by both
		/// accessors.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hms/support/api/entity/game/internal/AddPlayerInfoResp", typeof (AddPlayerInfoResp));
	}
}
