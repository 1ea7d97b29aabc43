/*
 * Exposes a concrete Java update delegate to C# and lets C# subclasses override its two members.
 * Calls from C# go to Java through the shared _members table. Calls from Java into an override
 * enter through the static n_ callbacks, whose delegates are built lazily by the Get...Handler
 * methods named in each Register attribute. Each C# instance holds one JNI handle. The public
 * constructor sets it by creating a new Java object; the protected one sets it when the runtime
 * wraps an existing object.
 */
using System;
using Android.Runtime;
using Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.Download.Api;
using Java.IO;
using Java.Interop;
namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='HiAppUpdateDelegate']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/HiAppUpdateDelegate", DoNotGenerateAcw=true)]
	public partial class HiAppUpdateDelegate : global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.AbsUpdateDelegate {
		/// <summary>
		/// Hides the parent's class_ref, so code in this type gets the JNI class of this Java class
		/// rather than of the abstract parent.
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
		/// ThresholdClass and ThresholdType mark this binding as the boundary type, which the
		/// runtime compares with the instance's real type to tell a plain wrapper from a C#
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected HiAppUpdateDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe HiAppUpdateDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A non-zero handle here means the Java side already created this object and is now
			// activating its C# counterpart, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new Java object arrives as a local reference; TransferLocalRef lets this wrapper
			// take it over before FinishCreateInstance completes construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate cb_onBridgeActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='HiAppUpdateDelegate']/method[@name='onBridgeActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("onBridgeActivityResult", "(IILandroid/content/Intent;)Z", "GetOnBridgeActivityResult_IILandroid_content_Intent_Handler")]
		public override unsafe bool OnBridgeActivityResult (int requestCode, int resultCode, global::Android.Content.Intent? data)
		{
			const string __id = "onBridgeActivityResult.(IILandroid/content/Intent;)Z";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (requestCode);
			__args [1] = new JniArgumentValue (resultCode);
			__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			// A virtual invoke: when a C# subclass overrides this method and calls base, the call
			// reaches the Java implementation instead of looping back into the override.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (data);
			return __rm;
		}

		static Delegate cb_getRequestCode;
#pragma warning restore 0169

		static Delegate GetGetRequestCodeHandler ()
		{
			// Built once and then cached; the Register attributes name this method so the runtime
			// can fetch the delegate when it registers the native callback with Java.
			if (cb_getRequestCode == null)
				cb_getRequestCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRequestCode);
			return cb_getRequestCode;
		}

		static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes a raw reference to the object; DoNotTransfer leaves that reference owned
			// by the caller while the matching C# object is found or created.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.HiAppUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.HiAppUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RequestCode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.update.ui.mydelegate']/class[@name='HiAppUpdateDelegate']/method[@name='getRequestCode' and count(parameter)=0]"
		public override unsafe int RequestCode {
			[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler")]
			get {
				const string __id = "getRequestCode.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetOnBridgeActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onBridgeActivityResult_IILandroid_content_Intent_ == null)
				cb_onBridgeActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnBridgeActivityResult_IILandroid_content_Intent_);
			return cb_onBridgeActivityResult_IILandroid_content_Intent_;
		}

		static bool n_OnBridgeActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.HiAppUpdateDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Update.UI.Mydelegate.HiAppUpdateDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Intent from Java becomes null here, so any override must accept a null data
			// argument.
			global::Android.Content.Intent? data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, JniHandleOwnership.DoNotTransfer);
			return __this.OnBridgeActivityResult (requestCode, resultCode, data);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/update/ui/mydelegate/HiAppUpdateDelegate", typeof (HiAppUpdateDelegate));
	}
}
