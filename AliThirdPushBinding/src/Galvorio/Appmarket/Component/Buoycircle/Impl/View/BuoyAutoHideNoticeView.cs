/*
 * Wraps a Java FrameLayout subclass so managed code can create it, read its notice view, forward
 * configuration changes and switch its background on or off. Each member works in both directions.
 * The public member calls into Java through _members, while a static n_ callback, reached through
 * a lazily cached delegate, lets Java call back into a managed subclass override. The Register
 * attributes bind each managed member to its Java name, its JNI signature and its handler getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View {
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/view/BuoyAutoHideNoticeView", DoNotGenerateAcw=true)]
	public class BuoyAutoHideNoticeView : global::Android.Widget.FrameLayout {

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BuoyAutoHideNoticeView (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BuoyAutoHideNoticeView (global::Android.Content.Context? context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// __id is the JNI signature of the Java constructor that takes a Context. The same
			// string is used for both StartCreateInstance and FinishCreateInstance so that both
			// steps resolve the same constructor.
			const string __id = "(Landroid/content/Context;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a zero handle; no exception is thrown on the
				// managed side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive keeps context reachable until the Java call has returned, so its
				// handle is not collected while Java is still using it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Holds the delegate that GetGetNoticeViewHandler builds on its first call and reuses
		/// after that.
		/// </summary>
		static global::System.Delegate? cb_getNoticeView;
#pragma warning disable 0169
		static Delegate GetGetNoticeViewHandler ()
		{
			// JNINativeWrapper wraps n_GetNoticeView so that a managed exception is handled at the
			// JNI boundary instead of unwinding into Java frames.
			if (cb_getNoticeView == null)
				cb_getNoticeView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNoticeView);
			return cb_getNoticeView;
		}

		static IntPtr n_GetNoticeView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame; the
			// wrapper only borrows it.
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.BuoyAutoHideNoticeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference that Java then owns, or zero
			// when NoticeView is null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.NoticeView);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Views.View? NoticeView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='BuoyAutoHideNoticeView']/method[@name='getNoticeView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNoticeView", "()Landroid/view/View;", "GetGetNoticeViewHandler")]
			get {
				const string __id = "getNoticeView.()Landroid/view/View;";
			
				try {
					// InvokeVirtualObjectMethod returns a local reference. GetObject with
					// TransferLocalRef takes ownership of it and releases it, and returns null for
					// a zero handle.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static global::System.Delegate? cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.BuoyAutoHideNoticeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The configuration reference is also borrowed from the Java caller, so it too is
			// wrapped with DoNotTransfer.
			var newConfig = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_newConfig, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual member runs a managed override when one exists. Otherwise the
			// base version below forwards the call back to Java.
			__this.OnConfigurationChanged (newConfig);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='BuoyAutoHideNoticeView']/method[@name='onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
		[global::Android.Runtime.Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration? newConfig)
		{
			const string __id = "onConfigurationChanged.(Landroid/content/res/Configuration;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((newConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newConfig).Handle);
				// InvokeVirtualVoidMethod uses plain virtual dispatch when this object is exactly
				// this type. For a managed subclass it calls the Java implementation
				// non-virtually, which keeps an override that calls base from looping back into
				// itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeping newConfig alive until the call ends stops its Java reference from being
				// collected mid-call.
				GC.KeepAlive (newConfig);
			}
		}

		static global::System.Delegate? cb_setShowBackground_Z;
#pragma warning disable 0169
		static Delegate GetSetShowBackground_ZHandler ()
		{
			if (cb_setShowBackground_Z == null)
				cb_setShowBackground_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowBackground_Z);
			return cb_setShowBackground_Z;
		}

		/// <summary>
		/// JNI has already converted the Java boolean to a bool, so this argument needs no object
		/// lookup.
		/// </summary>
		static void n_SetShowBackground_Z (IntPtr jnienv, IntPtr native__this, bool isShowBackground)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvorio.Appmarket.Component.Buoycircle.Impl.View.BuoyAutoHideNoticeView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShowBackground (isShowBackground);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.view']/class[@name='BuoyAutoHideNoticeView']/method[@name='setShowBackground' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setShowBackground", "(Z)V", "GetSetShowBackground_ZHandler")]
		public virtual unsafe void SetShowBackground (bool isShowBackground)
		{
			const string __id = "setShowBackground.(Z)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is packed as a JNI boolean. The finally block is empty because no
				// object argument has to be kept alive.
				__args [0] = new JniArgumentValue (isShowBackground);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This is the only member table for the class. Every Invoke call and handle lookup above
		/// resolves its method IDs through it by signature string.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/view/BuoyAutoHideNoticeView", typeof (BuoyAutoHideNoticeView));
	}
}
