/*
 * Lets managed code call a Java object that implements the BDDataHandler interface, and routes
 * Java calls of handle back into a managed implementation. The constructor checks the object
 * against the interface class, then keeps a global reference to the object's own runtime class.
 * Handle looks up the Java method on that class once per wrapper and invokes it with three JNI
 * arguments. The static n_ callback works the other way: it turns raw JNI pointers into managed
 * wrappers before calling the interface method. Dispose releases the global class reference.
 */
using System;
using Android.Runtime;

namespace Com.Fenvadex.Sdk.Account.Common.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenvadex.sdk.account.common.api']/interface[@name='BDDataHandler']"
	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/common/api/BDDataHandler", DoNotGenerateAcw=true)]
	internal class IBDDataHandlerInvoker : Java.Lang.Object, IBDDataHandler {
		IntPtr class_ref;

		public static new IBDDataHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IBDDataHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor call, so a handle whose object does not implement
			// the interface raises InvalidCastException before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenvadex.sdk.account.common.api.BDDataHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion stops a second Dispose from releasing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBDDataHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// base.Handle is needed because the interface method named Handle hides the inherited
			// property. The local class reference is promoted to a global one so it stays valid
			// after this native frame, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
#pragma warning disable 0169
		static Delegate GetHandle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_Handler ()
		{
			if (cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == null)
				cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, bool>) n_Handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_);
			return cb_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		}

		static bool n_Handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			// All three wrappers use DoNotTransfer because the references belong to the Java
			// caller, so the wrappers must not delete them.
			IBDDataHandler __this = Java.Lang.Object.GetObject<IBDDataHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			IBDApiEventHandler p2 = Java.Lang.Object.GetObject<IBDApiEventHandler> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Handle (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_;
		public unsafe bool Handle (int p0, global::Android.OS.Bundle p1, IBDApiEventHandler p2)
		{
			// The method ID is resolved against the object's runtime class on the first call and
			// reused for later calls on this wrapper.
			if (id_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ == IntPtr.Zero)
				id_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_ = JNIEnv.GetMethodID (class_ref, "handle", "(ILandroid/os/Bundle;Lcom/fenvadex/sdk/account/common/api/BDApiEventHandler;)Z");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// A null managed argument is passed as IntPtr.Zero, which Java receives as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (base.Handle, id_handle_ILandroid_os_Bundle_Lcom_fenvadex_sdk_account_common_api_BDApiEventHandler_, __args);
			return __ret;
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/common/api/BDDataHandler", typeof (IBDDataHandlerInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
