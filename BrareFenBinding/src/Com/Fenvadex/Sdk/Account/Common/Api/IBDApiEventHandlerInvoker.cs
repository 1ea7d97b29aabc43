/*
 * Binds a Java object that implements the BDApiEventHandler interface, so managed code can call
 * its three callbacks, onErrorIntent, onReq and onResp, and Java can invoke a managed
 * implementation of them. Construction checks the object against the interface class and keeps a
 * global reference to its runtime class. Each outgoing call uses that class to find and cache its
 * method ID. For each callback, a static getter builds and caches a native-callable delegate
 * pointing at an n_ method, which wraps the incoming JNI pointers and forwards them to the managed
 * interface. Dispose releases the global class reference.
 */
using System;
using Android.Runtime;

namespace Com.Fenvadex.Sdk.Account.Common.Api {

	[global::Android.Runtime.Register ("com/fenvadex/sdk/account/common/api/BDApiEventHandler", DoNotGenerateAcw=true)]
	internal class IBDApiEventHandlerInvoker : Java.Lang.Object, IBDApiEventHandler {
		/// <summary>
		/// Holds a global reference to the wrapped object's runtime class, not the interface. It
		/// backs ThresholdClass and the method lookups, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new IBDApiEventHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IBDApiEventHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class, so any Java object implementing
			// BDApiEventHandler passes. Any other object throws InvalidCastException before the
			// base constructor stores the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.fenvadex.sdk.account.common.api.BDApiEventHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed after deletion so a repeated Dispose does not delete the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBDApiEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in this native frame, so
			// it is copied to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onErrorIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnErrorIntent_Landroid_content_Intent_Handler ()
		{
			// The delegate is built on the first request and kept in a static field, so all
			// instances share one delegate per callback.
			if (cb_onErrorIntent_Landroid_content_Intent_ == null)
				cb_onErrorIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnErrorIntent_Landroid_content_Intent_);
			return cb_onErrorIntent_Landroid_content_Intent_;
		}

		static void n_OnErrorIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both wrappers use DoNotTransfer because the Java caller still owns these references.
			IBDApiEventHandler __this = Java.Lang.Object.GetObject<IBDApiEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorIntent (p0);
		}
#pragma warning restore 0169

		IntPtr id_onErrorIntent_Landroid_content_Intent_;
		public unsafe void OnErrorIntent (global::Android.Content.Intent p0)
		{
			// The method ID is looked up on the first call and cached per wrapper. The name and
			// JNI descriptor must match the Java method exactly, or the lookup finds no method.
			if (id_onErrorIntent_Landroid_content_Intent_ == IntPtr.Zero)
				id_onErrorIntent_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onErrorIntent", "(Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [1];
			// A null intent is sent as IntPtr.Zero, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onErrorIntent_Landroid_content_Intent_, __args);
		}

		static Delegate cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
#pragma warning disable 0169
		static Delegate GetOnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_Handler ()
		{
			if (cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_ == null)
				cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_);
			return cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
		}

		static void n_OnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBDApiEventHandler __this = Java.Lang.Object.GetObject<IBDApiEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq p0 = Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReq (p0);
		}
#pragma warning restore 0169

		IntPtr id_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
		public unsafe void OnReq (global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq p0)
		{
			// Follows the same pattern as OnErrorIntent, keyed by the onReq descriptor that takes
			// a BaseReq.
			if (id_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_ == IntPtr.Zero)
				id_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_ = JNIEnv.GetMethodID (class_ref, "onReq", "(Lcom/fenvadex/sdk/account/common/model/BaseReq;)V");
			JValue* __args = stackalloc JValue [1];
			// BaseReq exposes Handle itself, so unlike the Intent argument it needs no cast to
			// Java.Lang.Object.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				JNIEnv.CallVoidMethod (Handle, id_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_, __args);
		}

		static Delegate cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
#pragma warning disable 0169
		static Delegate GetOnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler ()
		{
			if (cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_ == null)
				cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_);
			return cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
		}

		static void n_OnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IBDApiEventHandler __this = Java.Lang.Object.GetObject<IBDApiEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp p0 = Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnResp (p0);
		}
#pragma warning restore 0169

		IntPtr id_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
		public unsafe void OnResp (global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp p0)
		{
			// Uses the same lazy lookup, keyed by the onResp descriptor that takes a BaseResp.
			if (id_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_ == IntPtr.Zero)
				id_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_ = JNIEnv.GetMethodID (class_ref, "onResp", "(Lcom/fenvadex/sdk/account/common/model/BaseResp;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
				JNIEnv.CallVoidMethod (Handle, id_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_, __args);
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/fenvadex/sdk/account/common/api/BDApiEventHandler", typeof (IBDApiEventHandlerInvoker));
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the runtime class held in class_ref rather than the interface class kept in
			// _members.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
