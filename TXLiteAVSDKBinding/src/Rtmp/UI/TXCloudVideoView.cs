/*
 * Managed peer of the Java video view. It can be created from managed code with a Context, and the
 * host's resume and pause can be forwarded to it. The constructor creates the Java object and
 * attaches this peer; OnResume and OnPause call the Java methods through the shared peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Rtmp.UI {

	/// <summary>
	/// Binding for the view that shows local or remote video (TRTCCloud.StartLocalPreview,
	/// StartRemoteView); it is a FrameLayout in the SDK.
	/// </summary>
	[Register ("com/tencent/rtmp/ui/TXCloudVideoView", DoNotGenerateAcw=true)]
	public partial class TXCloudVideoView : global::Android.Widget.FrameLayout {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/rtmp/ui/TXCloudVideoView", typeof (TXCloudVideoView));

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

		protected TXCloudVideoView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TXCloudVideoView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the view first and the runtime is attaching
			// this managed peer; a second Java view must not be made then.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the Context wrapper alive until the Java constructor has used its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This is a virtual call: for a managed subclass, the peer table calls the Java onResume
		/// non-virtually, so an override that calls base doesn't recurse.
		/// </summary>
		[Register ("onResume", "()V", "")]
		public virtual unsafe void OnResume ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onResume.()V", this, null);
		}

		[Register ("onPause", "()V", "")]
		public virtual unsafe void OnPause ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onPause.()V", this, null);
		}
	}
}
