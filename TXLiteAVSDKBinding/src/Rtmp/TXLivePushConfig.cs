/*
 * Managed side of the pusher settings object. It can be created empty from managed code, and each
 * setter forwards one value to the Java method of the same name through the shared peer table.
 * Nothing is validated or stored on the managed side; every call goes straight to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Rtmp {

	/// <summary>
	/// Binding for the pusher's settings (frame rate, GOP, resolution, orientation, watermark,
	/// audio-only); only the members the Android head's TXLiveService calls.
	/// </summary>
	[Register ("com/tencent/rtmp/TXLivePushConfig", DoNotGenerateAcw=true)]
	public partial class TXLivePushConfig : global::Java.Lang.Object {
		/// <summary>
		/// This peer table caches method IDs under the "name.signature" keys used below, so each
		/// key must match its Java method exactly or the first call fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/rtmp/TXLivePushConfig", typeof (TXLivePushConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type with ThresholdType. An exact TXLivePushConfig
		/// gets virtual JNI calls, while a managed subclass gets non-virtual calls on
		/// ThresholdClass, so a base call from an override doesn't loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TXLivePushConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java no-argument constructor, which is the only way managed code creates a
		/// config.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe TXLivePushConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when Java made the object first and the runtime is only
			// attaching this peer to it.
			if (Handle != IntPtr.Zero)
				return;
			const string __id = "()V";
			// GetType() picks the Java class to instantiate, so a managed subclass gets its own
			// Java class. The handle is set before FinishCreateInstance so that Java code running
			// in the constructor can find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// With TransferLocalRef the wrapper keeps a global reference and frees the local one
			// returned by creation.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("enableNearestIP", "(Z)V", "")]
		public virtual unsafe void EnableNearestIP (bool p0)
		{
			// A one-slot argument array on the stack; the bool goes over as a JNI jboolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableNearestIP.(Z)V", this, __args);
		}

		[Register ("enablePureAudioPush", "(Z)V", "")]
		public virtual unsafe void EnablePureAudioPush (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enablePureAudioPush.(Z)V", this, __args);
		}

		/// <summary>
		/// The int is forwarded unchanged, and no range check is made on the managed side.
		/// </summary>
		[Register ("setVideoFPS", "(I)V", "")]
		public virtual unsafe void SetVideoFPS (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVideoFPS.(I)V", this, __args);
		}

		[Register ("setVideoEncodeGop", "(I)V", "")]
		public virtual unsafe void SetVideoEncodeGop (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVideoEncodeGop.(I)V", this, __args);
		}

		[Register ("setVideoResolution", "(I)V", "")]
		public virtual unsafe void SetVideoResolution (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setVideoResolution.(I)V", this, __args);
		}

		[Register ("setHomeOrientation", "(I)V", "")]
		public virtual unsafe void SetHomeOrientation (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setHomeOrientation.(I)V", this, __args);
		}

		/// <summary>
		/// The signature (Bitmap;FFF) takes a bitmap and three floats, unlike the five-argument
		/// watermark setter on TRTCCloud, which adds an int.
		/// </summary>
		[Register ("setWatermark", "(Landroid/graphics/Bitmap;FFF)V", "")]
		public virtual unsafe void SetWatermark (global::Android.Graphics.Bitmap p0, float p1, float p2, float p3)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			// A null bitmap is sent as a null Java reference rather than rejected.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setWatermark.(Landroid/graphics/Bitmap;FFF)V", this, __args);
			// Keeps the bitmap wrapper from being collected, and its reference from being
			// released, before the Java call has returned.
			global::System.GC.KeepAlive (p0);
		}
	}
}
