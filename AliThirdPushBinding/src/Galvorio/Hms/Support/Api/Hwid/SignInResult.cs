/*
 * Wraps a Java sign-in result that extends the Result binding and carries an Intent, a success
 * flag and a SignInGalvorioId account object. The constructors create the backing Java object
 * through _members unless a handle is already attached. Each getter or setter calls its Java
 * accessor by name and signature. The n_ methods and their cached cb_ delegates route Java calls
 * to managed overrides of those accessors. They wrap incoming references without taking ownership
 * of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Hms.Support.Api.Hwid {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInResult']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/hwid/SignInResult", DoNotGenerateAcw=true)]
	public class SignInResult : global::Com.Galvorio.Hms.Support.Api.Client.Result {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInResult']/constructor[@name='SignInResult' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SignInResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructed from Java already has a handle when this runs. In that case
			// the constructor stops here instead of creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass be backed by its own Java class. SetHandle
			// runs between the start and finish calls, so this wrapper owns the new reference
			// before construction completes.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInResult']/constructor[@name='SignInResult' and count(parameter)=1 and parameter[1][@type='com.galvorio.hms.support.api.client.Status']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/galvorio/hms/support/api/client/Status;)V", "")]
		public unsafe SignInResult (global::Com.Galvorio.Hms.Support.Api.Client.Status? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/galvorio/hms/support/api/client/Status;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Status is passed to the Java constructor as a null reference, IntPtr.Zero.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps p0 reachable until the Java constructor has finished with its raw handle.
			GC.KeepAlive (p0);
		}

		static Delegate? cb_getData;
		internal static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Answers Java calls to getData on an overriding subclass. The managed Intent is returned
		/// to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Data);
		}

		static Delegate? cb_setData_Landroid_content_Intent_;
		internal static Delegate GetSetData_Landroid_content_Intent_Handler ()
		{
			if (cb_setData_Landroid_content_Intent_ == null)
				cb_setData_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SetData_Landroid_content_Intent_);
			return cb_setData_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java's setData call on an overriding subclass lands here. Both pointers are wrapped with
		/// DoNotTransfer because they remain the caller's references, and the value goes through
		/// the managed Data setter.
		/// </summary>
		static void n_SetData_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Data = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInResult']/method[@name='getData' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Intent? Data {
			[global::Android.Runtime.Register ("getData", "()Landroid/content/Intent;", "GetGetDataHandler")]
			get {
				const string __id = "getData.()Landroid/content/Intent;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Intent wrapper takes over the local reference that getData returned.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setData", "(Landroid/content/Intent;)V", "GetSetData_Landroid_content_Intent_Handler")]
			set {
				const string __id = "setData.(Landroid/content/Intent;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Only the raw handle went into __args, so this holds the Intent wrapper alive
				// until the Java setter returns.
				GC.KeepAlive (value);
			}
		}

		static Delegate? cb_isSuccess;
		internal static Delegate GetIsSuccessHandler ()
		{
			if (cb_isSuccess == null)
				cb_isSuccess = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_IsSuccess);
			return cb_isSuccess;
		}

		static bool n_IsSuccess (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsSuccess;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInResult']/method[@name='isSuccess' and count(parameter)=0]"
		public virtual unsafe bool IsSuccess {
			[global::Android.Runtime.Register ("isSuccess", "()Z", "GetIsSuccessHandler")]
			get {
				const string __id = "isSuccess.()Z";
				// isSuccess has the signature ()Z, so the value arrives as a bool with no
				// reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getSignInGalvorioId;
		internal static Delegate GetGetSignInGalvorioIdHandler ()
		{
			if (cb_getSignInGalvorioId == null)
				cb_getSignInGalvorioId = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetSignInGalvorioId);
			return cb_getSignInGalvorioId;
		}

		static IntPtr n_GetSignInGalvorioId (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed account object to Java as a new local reference, mirroring
			// n_GetData.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SignInGalvorioId);
		}

		static Delegate? cb_setSignInGalvorioId_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_;
		internal static Delegate GetSetSignInGalvorioId_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_Handler ()
		{
			if (cb_setSignInGalvorioId_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_ == null)
				cb_setSignInGalvorioId_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SetSignInGalvorioId_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_);
			return cb_setSignInGalvorioId_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_;
		}

		/// <summary>
		/// Mirrors n_SetData_Landroid_content_Intent_ for the account object, wrapping both
		/// incoming pointers without taking ownership.
		/// </summary>
		static void n_SetSignInGalvorioId_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SignInGalvorioId = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.support.api.hwid']/class[@name='SignInResult']/method[@name='getSignInGalvorioId' and count(parameter)=0]"
		public virtual unsafe global::Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId? SignInGalvorioId {
			[global::Android.Runtime.Register ("getSignInGalvorioId", "()Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;", "GetGetSignInGalvorioIdHandler")]
			get {
				const string __id = "getSignInGalvorioId.()Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java account as SignInGalvorioId, so its AccessToken, Uid and
				// other getters can be read straight from the result.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Support.Api.Hwid.SignInGalvorioId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSignInGalvorioId", "(Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;)V", "GetSetSignInGalvorioId_Lcom_galvorio_hms_support_api_hwid_SignInGalvorioId_Handler")]
			set {
				const string __id = "setSignInGalvorioId.(Lcom/galvorio/hms/support/api/hwid/SignInGalvorioId;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the account wrapper alive until setSignInGalvorioId has used its handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// This class's own member table, used by both constructors and every accessor in this
		/// type.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/hms/support/api/hwid/SignInResult", typeof (SignInResult));
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used when the runtime wraps an existing Java SignInResult. No new Java object is created
		/// here.
		/// </summary>
		protected SignInResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
