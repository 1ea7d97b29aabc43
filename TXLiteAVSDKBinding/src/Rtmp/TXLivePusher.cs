/*
 * Managed side of the live pusher. It is constructed with a Context and forwards each call to the
 * Java method of the same name through one shared peer table. The binding enforces no call order
 * and keeps no state of its own; the Java object holds it all. Object arguments go over as their
 * JNI handles, and the string argument to StartPusher as a temporary Java string that is freed
 * after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Rtmp {

	/// <summary>
	/// Binding for the live-stream pusher (camera preview and RTMP push); only the members the
	/// Android head's TXLiveService calls.
	/// </summary>
	[Register ("com/tencent/rtmp/TXLivePusher", DoNotGenerateAcw=true)]
	public partial class TXLivePusher : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/rtmp/TXLivePusher", typeof (TXLivePusher));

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

		protected TXLivePusher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TXLivePusher (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero when the runtime is attaching this peer to a Java pusher that
			// already exists; in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "(Landroid/content/Context;)V";
			// The try/finally keeps the Context wrapper reachable through creation even if the
			// Java constructor throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() decides which Java class is created. SetHandle runs before
				// FinishCreateInstance so that the Java constructor can reach this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The getter returns the managed wrapper for the Java config object, reusing an existing
		/// peer when one is registered for that handle. The setter passes the handle, and a null
		/// value goes over as a null Java reference.
		/// </summary>
		public virtual unsafe global::Com.Tencent.Rtmp.TXLivePushConfig Config {
			[Register ("getConfig", "()Lcom/tencent/rtmp/TXLivePushConfig;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConfig.()Lcom/tencent/rtmp/TXLivePushConfig;", this, null);
				// TransferLocalRef takes over the returned local reference, so it isn't leaked on
				// each property read.
				return global::Java.Lang.Object.GetObject<global::Com.Tencent.Rtmp.TXLivePushConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setConfig", "(Lcom/tencent/rtmp/TXLivePushConfig;)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConfig.(Lcom/tencent/rtmp/TXLivePushConfig;)V", this, __args);
				// Keeps the config wrapper alive until the Java setter has returned.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Read from Java on every access; nothing is cached.
		/// </summary>
		public virtual unsafe bool IsPushing {
			[Register ("isPushing", "()Z", "")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPushing.()Z", this, null); }
		}

		/// <summary>
		/// The three arguments go over as (IZZ): one int and two booleans, in the order given.
		/// </summary>
		[Register ("setVideoQuality", "(IZZ)V", "")]
		public virtual unsafe void SetVideoQuality (int p0, bool p1, bool p2)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVideoQuality.(IZZ)V", this, __args);
		}

		/// <summary>
		/// A null view is passed as a null Java reference, and the view wrapper is kept alive until
		/// Java returns.
		/// </summary>
		[Register ("startCameraPreview", "(Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", "")]
		public virtual unsafe void StartCameraPreview (global::Com.Tencent.Rtmp.UI.TXCloudVideoView p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("startCameraPreview.(Lcom/tencent/rtmp/ui/TXCloudVideoView;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

		[Register ("stopCameraPreview", "(Z)V", "")]
		public virtual unsafe void StopCameraPreview (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopCameraPreview.(Z)V", this, __args);
		}

		[Register ("switchCamera", "()V", "")]
		public virtual unsafe void SwitchCamera ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("switchCamera.()V", this, null);
		}

		/// <summary>
		/// Passes the listener's Java handle. The managed listener must be a Java.Lang.Object, or
		/// the cast throws InvalidCastException before any call is made.
		/// </summary>
		[Register ("setPushListener", "(Lcom/tencent/rtmp/ITXLivePushListener;)V", "")]
		public virtual unsafe void SetPushListener (global::Com.Tencent.Rtmp.ITXLivePushListener p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setPushListener.(Lcom/tencent/rtmp/ITXLivePushListener;)V", this, __args);
			global::System.GC.KeepAlive (p0);
		}

		[Register ("startPusher", "(Ljava/lang/String;)I", "")]
		public virtual unsafe int StartPusher (string p0)
		{
			// The string becomes a new Java string local reference. The finally frees it whether
			// startPusher returns or throws, so repeated starts don't fill the JNI local reference
			// table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns the Java int result unchanged; the binding doesn't interpret it.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("startPusher.(Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// No-argument calls pass null for the argument array.
		/// </summary>
		[Register ("stopPusher", "()V", "")]
		public virtual unsafe void StopPusher ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stopPusher.()V", this, null);
		}

		[Register ("pausePusher", "()V", "")]
		public virtual unsafe void PausePusher ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pausePusher.()V", this, null);
		}

		[Register ("resumePusher", "()V", "")]
		public virtual unsafe void ResumePusher ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resumePusher.()V", this, null);
		}

		/// <summary>
		/// The int goes to setRenderRotation unchanged; no range is checked here.
		/// </summary>
		[Register ("setRenderRotation", "(I)V", "")]
		public virtual unsafe void SetRenderRotation (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setRenderRotation.(I)V", this, __args);
		}
	}
}
