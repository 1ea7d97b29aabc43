// Base classes from the Agoo (com.taobao.agoo) and Xiaomi push (com.xiaomi.mipush.sdk) SDKs that bound classes of this part extend or implement.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Taobao.Agoo {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.taobao.agoo']/class[@name='BaseNotifyClickActivity']"
	[global::Android.Runtime.Register ("com/taobao/agoo/BaseNotifyClickActivity", DoNotGenerateAcw=true)]
	public class BaseNotifyClickActivity : global::Android.App.Activity {
		/// <summary>
		/// Binds the Java class name to this managed type; every JNI lookup in the class, plus
		/// class_ref, ThresholdClass and ThresholdType, reads from this one table, so all of them
		/// agree on the same Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/taobao/agoo/BaseNotifyClickActivity", typeof (BaseNotifyClickActivity));

		/// <summary>
		/// Handle of the Java class object itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the binding runtime the Java class and the managed
		/// type this peer is tied to, both taken from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the reference in javaReference or leaves it with the caller.
		/// </summary>
		protected BaseNotifyClickActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.taobao.agoo']/interface[@name='BaseNotifyClickActivity.INotifyListener']"
		[global::Android.Runtime.Register ("com/taobao/agoo/BaseNotifyClickActivity$INotifyListener", "", "Com.Taobao.Agoo.BaseNotifyClickActivity/INotifyListenerInvoker")]
		public partial interface INotifyListener : IJavaObject, IJavaPeerable {
		}
	}
}

namespace Com.Xiaomi.Mipush.Sdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushMessageReceiver']"
	[global::Android.Runtime.Register ("com/xiaomi/mipush/sdk/PushMessageReceiver", DoNotGenerateAcw=true)]
	public class PushMessageReceiver : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// Same table pattern as the activity above, keyed to the broadcast receiver's Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/xiaomi/mipush/sdk/PushMessageReceiver", typeof (PushMessageReceiver));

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

		protected PushMessageReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onReceive callback, created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the Register
		/// attribute on OnReceive, and uses the delegate so that a Java call to onReceive on a
		/// managed subclass reaches managed code.
		/// </summary>
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Native entry point: turns the raw JNI handles into managed wrappers with DoNotTransfer,
		/// because those references still belong to the Java caller, then calls the virtual
		/// OnReceive so a managed override runs.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The receiver instance is asserted non-null, while context and intent may be null if
			// Java passed null.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Xiaomi.Mipush.Sdk.PushMessageReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.xiaomi.mipush.sdk']/class[@name='PushMessageReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context? p0, global::Android.Content.Intent? p1)
		{
			// The id is the method name joined to its JNI signature, and the member table uses it
			// to look up the Java method.
			const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive until the Java call returns, so their handles stay
				// valid while Java is using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
