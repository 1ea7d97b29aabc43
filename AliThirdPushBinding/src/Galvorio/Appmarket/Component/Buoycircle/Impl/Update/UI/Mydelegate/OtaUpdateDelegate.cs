/*
 * Binds a concrete Java update delegate that also implements the update callback interface.
 * Besides activity results and the request code, it receives update-check results and download
 * progress. Each of its four Java methods has the same two-way plumbing: a public C# member that
 * calls into Java, and a static n_ callback, created lazily by its Get...Handler, through which
 * Java calls a C# override. In the C# to Java direction, arguments are copied into a
 * stack-allocated JNI argument array, and null objects are passed as a zero handle. The instance's
 * JNI handle is fixed once at construction by either constructor.
 */
using System;
using Android.Runtime;
using Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api;
using Java.IO;
using Java.Interop;
namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='OtaUpdateDelegate']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/OtaUpdateDelegate", DoNotGenerateAcw=true)]
	public partial class OtaUpdateDelegate : global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.IUpdateCallback {
		/// <summary>
		/// Hides the parent's class_ref, so this type reports the JNI class of this concrete Java
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two properties mark this class as the binding boundary, which the runtime checks
		/// against the instance's real type when choosing how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: wraps an existing Java object without creating a new one;
		/// transfer decides whether this wrapper takes over the reference.
		/// </summary>
		protected OtaUpdateDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe OtaUpdateDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A handle that is already set means Java created the object and is activating this C#
			// peer, so creating another Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes ownership of the local reference from StartCreateInstance;
			// FinishCreateInstance must follow to complete the Java constructor call.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_onBridgeActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='OtaUpdateDelegate']/method[@name='onBridgeActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("onBridgeActivityResult", "(IILandroid/content/Intent;)Z", "GetOnBridgeActivityResult_IILandroid_content_Intent_Handler")]
		public override unsafe bool OnBridgeActivityResult (int requestCode, int resultCode, global::Android.Content.Intent? data)
		{
			const string __id = "onBridgeActivityResult.(IILandroid/content/Intent;)Z";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (requestCode);
			__args [1] = new JniArgumentValue (resultCode);
			__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// A virtual invoke, so a C# override that calls base reaches the Java method instead
			// of recursing.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (data);
			return __rm;
		}

		static Delegate cb_getRequestCode;
#pragma warning restore 0169

		static Delegate GetGetRequestCodeHandler ()
		{
			if (cb_getRequestCode == null)
				cb_getRequestCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestCode);
			return cb_getRequestCode;
		}

		static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.OtaUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.OtaUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestCode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='OtaUpdateDelegate']/method[@name='getRequestCode' and count(parameter)=0]"
		public override unsafe int RequestCode {
			[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
			get {
				const string __id = "getRequestCode.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegates, left null until the runtime first asks for the matching
		/// handler.
		/// </summary>
		static Delegate cb_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_;
		static Delegate cb_onDownloadPackage_IIILjava_io_File_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='OtaUpdateDelegate']/method[@name='onCheckUpdate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.impl.update.download.api.UpdateInfo']]"
		[Register ("onCheckUpdate", "(ILcom/galvorio/appmarket/component/buoycircle/impl/update/download/api/UpdateInfo;)V", "GetOnCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_Handler")]
		public virtual unsafe void OnCheckUpdate (int status, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.UpdateInfo? updateInfo)
		{
			const string __id = "onCheckUpdate.(ILcom/galvorio/appmarket/component/buoycircle/impl/update/download/api/UpdateInfo;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (status);
			// The stackalloc keeps the argument array off the heap; a null updateInfo reaches Java
			// as a null reference.
			__args [1] = new JniArgumentValue ((updateInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) updateInfo).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the UpdateInfo wrapper and its handle from being collected before the Java
			// call returns.
			GC.KeepAlive (updateInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='OtaUpdateDelegate']/method[@name='onDownloadPackage' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.io.File']]"
		[Register ("onDownloadPackage", "(IIILjava/io/File;)V", "GetOnDownloadPackage_IIILjava_io_File_Handler")]
		public virtual unsafe void OnDownloadPackage (int status, int received, int total, global::Java.IO.File? localFile)
		{
			const string __id = "onDownloadPackage.(IIILjava/io/File;)V";
			// Four slots in Java parameter order: status, received, total, then the file. JNI
			// reads them by position, so the order must match the (IIILjava/io/File;)V signature.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (status);
			__args [1] = new JniArgumentValue (received);
			__args [2] = new JniArgumentValue (total);
			__args [3] = new JniArgumentValue ((localFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localFile).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the File wrapper from being collected while Java may still be using its
			// handle.
			GC.KeepAlive (localFile);
		}
#pragma warning restore 0169

		static Delegate GetOnBridgeActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onBridgeActivityResult_IILandroid_content_Intent_ == null)
				cb_onBridgeActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnBridgeActivityResult_IILandroid_content_Intent_);
			return cb_onBridgeActivityResult_IILandroid_content_Intent_;
		}

		static bool n_OnBridgeActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
		{
			// Finds or creates the C# object for the Java reference without taking ownership of
			// it, then calls the possibly overridden method.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.OtaUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.OtaUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			return __this.OnBridgeActivityResult (requestCode, resultCode, data);
		}

		static Delegate GetOnCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_Handler ()
		{
			// Builds the Java-to-C# callback once and reuses it for every later registration
			// request.
			if (cb_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_ == null)
				cb_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_);
			return cb_onCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_;
		}

		static void n_OnCheckUpdate_ILcom_galvorio_appmarket_component_buoycircle_impl_update_download_api_UpdateInfo_ (IntPtr jnienv, IntPtr native__this, int status, IntPtr native_updateInfo)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.OtaUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.OtaUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null from Java stays null, so an override of OnCheckUpdate can receive a status
			// with no UpdateInfo.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.UpdateInfo? updateInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api.UpdateInfo> (native_updateInfo, JniHandleOwnership.DoNotTransfer);
			__this.OnCheckUpdate (status, updateInfo);
		}

		static Delegate GetOnDownloadPackage_IIILjava_io_File_Handler ()
		{
			if (cb_onDownloadPackage_IIILjava_io_File_ == null)
				cb_onDownloadPackage_IIILjava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, IntPtr>) n_OnDownloadPackage_IIILjava_io_File_);
			return cb_onDownloadPackage_IIILjava_io_File_;
		}

		static void n_OnDownloadPackage_IIILjava_io_File_ (IntPtr jnienv, IntPtr native__this, int status, int received, int total, IntPtr native_localFile)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.OtaUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.OtaUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// received and total are passed through as plain ints with no range check, and a null
			// file from Java arrives as null.
			global::Java.IO.File? localFile = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_localFile, JniHandleOwnership.DoNotTransfer);
			__this.OnDownloadPackage (status, received, total, localFile);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/OtaUpdateDelegate", typeof (OtaUpdateDelegate));
	}
}
