/*
 * Wraps the Java class cn/sharesdk/douyin/bdopen/DouYinHandlerActivity as a managed Android
 * activity that also implements IBDApiEventHandler. Calls from C# to OnErrorIntent, OnReq and
 * OnResp pass their argument's JNI handle to the Java method through the shared _members table.
 * Calls from Java into a managed subclass come back through the static n_ methods, which the
 * runtime finds through the handler names in each Register attribute. The public constructor must
 * attach a Java object first, since every call uses this instance's handle.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace CN.Sharesdk.Douyin.Bdopen
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.sharesdk.douyin.bdopen']/class[@name='DouYinHandlerActivity']"
	[Register ("cn/sharesdk/douyin/bdopen/DouYinHandlerActivity", DoNotGenerateAcw=true)]
	public class DouYinHandlerActivity : global::Android.App.Activity, global::Com.Fenvadex.Sdk.Account.Common.Api.IBDApiEventHandler {
		/// <summary>
		/// Shared by all instances: it resolves the Java class by its JNI name, and each invocation
		/// below looks up its Java method by the signature string in __id.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/douyin/bdopen/DouYinHandlerActivity", typeof (DouYinHandlerActivity));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the invoker which type declares the bound methods.
		/// When the instance is a managed subclass, calls go to the Java implementation
		/// non-virtually, so a subclass calling base.OnReq does not loop back into its own
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference.
		/// </summary>
		protected DouYinHandlerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.sharesdk.douyin.bdopen']/class[@name='DouYinHandlerActivity']/constructor[@name='DouYinHandlerActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DouYinHandlerActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, as when Java constructed
			// it and the runtime is activating this managed peer, so no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle must run before FinishCreateInstance, because FinishCreateInstance
			// completes construction of the object this wrapper now refers to.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.douyin.bdopen']/class[@name='DouYinHandlerActivity']/method[@name='onErrorIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onErrorIntent", "(Landroid/content/Intent;)V", "GetOnErrorIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe void OnErrorIntent (global::Android.Content.Intent intent)
		{
			const string __id = "onErrorIntent.(Landroid/content/Intent;)V";
			try {
				// Holds one argument slot on the stack; a null intent is sent to Java as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the intent wrapper reachable until the Java call returns, so its handle
				// cannot be released while Java still uses it.
				global::System.GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Created once and then reused by every registration; the field also keeps the delegate
		/// referenced while Java may call it.
		/// </summary>
		static Delegate cb_onErrorIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnErrorIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onErrorIntent_Landroid_content_Intent_ == null)
				cb_onErrorIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnErrorIntent_Landroid_content_Intent_);
			return cb_onErrorIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point for Java calling onErrorIntent on a managed subclass. DoNotTransfer looks up
		/// or wraps both objects without taking ownership of the references Java passed, and the
		/// virtual call then reaches the subclass override.
		/// </summary>
		static void n_OnErrorIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.Douyin.Bdopen.DouYinHandlerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnErrorIntent (intent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.douyin.bdopen']/class[@name='DouYinHandlerActivity']/method[@name='onReq' and count(parameter)=1 and parameter[1][@type='com.fenvadex.sdk.account.common.model.BaseReq']]"
		[Register ("onReq", "(Lcom/fenvadex/sdk/account/common/model/BaseReq;)V", "GetOnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_Handler")]
		public virtual unsafe void OnReq (global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq baseReq)
		{
			const string __id = "onReq.(Lcom/fenvadex/sdk/account/common/model/BaseReq;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((baseReq == null) ? IntPtr.Zero : baseReq.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (baseReq);
			}
		}

		static Delegate cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
#pragma warning disable 0169
		static Delegate GetOnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_Handler ()
		{
			if (cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_ == null)
				cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_);
			return cb_onReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_;
		}

		/// <summary>
		/// Follows the same path as the onErrorIntent entry point, for onReq; a zero handle from
		/// Java arrives as a null BaseReq.
		/// </summary>
		static void n_OnReq_Lcom_fenvadex_sdk_account_common_model_BaseReq_ (IntPtr jnienv, IntPtr native__this, IntPtr native_baseReq)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.Douyin.Bdopen.DouYinHandlerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var baseReq = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseReq> (native_baseReq, JniHandleOwnership.DoNotTransfer);
			__this.OnReq (baseReq);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.sharesdk.douyin.bdopen']/class[@name='DouYinHandlerActivity']/method[@name='onResp' and count(parameter)=1 and parameter[1][@type='com.fenvadex.sdk.account.common.model.BaseResp']]"
		[Register ("onResp", "(Lcom/fenvadex/sdk/account/common/model/BaseResp;)V", "GetOnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler")]
		public virtual unsafe void OnResp (global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp resp)
		{
			const string __id = "onResp.(Lcom/fenvadex/sdk/account/common/model/BaseResp;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((resp == null) ? IntPtr.Zero : resp.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (resp);
			}
		}

		static Delegate cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
#pragma warning disable 0169
		static Delegate GetOnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_Handler ()
		{
			if (cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_ == null)
				cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_);
			return cb_onResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_;
		}

		/// <summary>
		/// Java's onResp lands here and is forwarded to the instance's managed OnResp.
		/// </summary>
		static void n_OnResp_Lcom_fenvadex_sdk_account_common_model_BaseResp_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resp)
		{
			var __this = global::Java.Lang.Object.GetObject<CN.Sharesdk.Douyin.Bdopen.DouYinHandlerActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var resp = global::Java.Lang.Object.GetObject<global::Com.Fenvadex.Sdk.Account.Common.Model.BaseResp> (native_resp, JniHandleOwnership.DoNotTransfer);
			__this.OnResp (resp);
		}
#pragma warning restore 0169

	}
}
