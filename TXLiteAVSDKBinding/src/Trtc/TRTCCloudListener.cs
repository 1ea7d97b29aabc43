/*
 * Wraps a Java listener class and its three nested listener interfaces so they can cross between
 * Java and .NET. Each interface is linked through the third argument of its Register attribute to
 * an invoker, the class the runtime creates when a Java object typed as that interface enters
 * managed code. An invoker checks the handle's class before the base constructor runs, caches a
 * global reference to the object's own class, and releases it on Dispose. The audio-frame
 * implementor goes the other way: it creates a Java object of a registered class and holds three
 * handler delegates for .NET events.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Trtc {

	/// <summary>
	/// Binding for com/tencent/trtc/TRTCCloudListener, the room event listener passed to SetListener,
	/// and the holder of the frame and snapshot listener interfaces.
	/// </summary>
	[Register ("com/tencent/trtc/TRTCCloudListener", DoNotGenerateAcw=true)]
	public partial class TRTCCloudListener : global::Java.Lang.Object {
		/// <summary>
		/// Per-type lookup keyed on the outer listener's JNI name. Each nested invoker holds its
		/// own table under the same field name.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudListener", typeof (TRTCCloudListener));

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
		/// Wraps an existing Java listener reference. The transfer value decides whether the
		/// wrapper takes ownership of it.
		/// </summary>
		protected TRTCCloudListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudListener$TRTCAudioFrameListener, the audio frame listener passed to SetAudioFrameListener.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudListener$TRTCAudioFrameListener", "", "Com.Tencent.Trtc.TRTCCloudListener/ITRTCAudioFrameListenerInvoker")]
		public interface ITRTCAudioFrameListener : IJavaObject, IJavaPeerable {
		}

		/// <summary>
		/// Registered under the same Java name as the interface. The Java side already exists, so
		/// no callable wrapper is emitted and this class only wraps incoming handles.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudListener$TRTCAudioFrameListener", DoNotGenerateAcw=true)]
		internal class ITRTCAudioFrameListenerInvoker : global::Java.Lang.Object, ITRTCAudioFrameListener {
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudListener$TRTCAudioFrameListener", typeof (ITRTCAudioFrameListenerInvoker));

			/// <summary>
			/// Class of the declared interface. It is used only by Validate to test that an
			/// incoming handle implements it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's actual class, which is not the interface.
			/// The invoker owns it from construction until Dispose.
			/// </summary>
			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class captured at construction. The interface itself has no
			/// implementation to compare against or call non-virtually.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Goes through the runtime's peer lookup, which reuses a managed wrapper already bound
			/// to the handle or else creates one, and applies transfer to the handle.
			/// </summary>
			public static ITRTCAudioFrameListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITRTCAudioFrameListener> (handle, transfer);
			}

			/// <summary>
			/// Static because it runs inside the base constructor argument, before the instance
			/// exists. For example, a handle to a java.lang.String fails here with "Unable to
			/// convert instance of type 'java.lang.String' to type
			/// 'com.tencent.trtc.TRTCCloudListener.TRTCAudioFrameListener'".
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.tencent.trtc.TRTCCloudListener.TRTCAudioFrameListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check together with the reset below makes a second Dispose skip
				// DeleteGlobalRef instead of freeing the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs before the base constructor takes ownership, so a handle of the wrong
			/// class throws before the wrapper binds it.
			/// </summary>
			public ITRTCAudioFrameListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoted to a global reference so it outlives the current JNI frame. The local
				// reference is then deleted so it does not take up a slot in the local reference
				// table.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudListener$TRTCSnapshotListener, the listener that receives the picture taken by SnapshotVideo.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudListener$TRTCSnapshotListener", "", "Com.Tencent.Trtc.TRTCCloudListener/ITRTCSnapshotListenerInvoker")]
		public interface ITRTCSnapshotListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/tencent/trtc/TRTCCloudListener$TRTCSnapshotListener", DoNotGenerateAcw=true)]
		internal class ITRTCSnapshotListenerInvoker : global::Java.Lang.Object, ITRTCSnapshotListener {
			/// <summary>
			/// Same pattern as the audio-frame invoker, keyed on TRTCSnapshotListener.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudListener$TRTCSnapshotListener", typeof (ITRTCSnapshotListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static ITRTCSnapshotListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITRTCSnapshotListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.tencent.trtc.TRTCCloudListener.TRTCSnapshotListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the cached class reference once. The base then releases the object handle
				// itself.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Order matters: the handle is checked, then bound by base, and only then is Handle
			/// valid for GetObjectClass.
			/// </summary>
			public ITRTCSnapshotListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Binding for com/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener, the custom video render listener passed to SetLocalVideoRenderListener and SetRemoteVideoRenderListener.
		/// </summary>
		[Register ("com/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener", "", "Com.Tencent.Trtc.TRTCCloudListener/ITRTCVideoRenderListenerInvoker")]
		public interface ITRTCVideoRenderListener : IJavaObject, IJavaPeerable {
		}

		[Register ("com/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener", DoNotGenerateAcw=true)]
		internal class ITRTCVideoRenderListenerInvoker : global::Java.Lang.Object, ITRTCVideoRenderListener {
			/// <summary>
			/// Invoker table for TRTCVideoRenderListener, separate from the outer class's table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener", typeof (ITRTCVideoRenderListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			IntPtr class_ref;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static ITRTCVideoRenderListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ITRTCVideoRenderListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.tencent.trtc.TRTCCloudListener.TRTCVideoRenderListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Same construction steps as the other invokers. Any failure in Validate means no
			/// class reference is ever taken.
			/// </summary>
			public ITRTCVideoRenderListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Backs the CapturedAudioFrame, PlayAudioFrame and MixedPlayAudioFrame events of TRTCCloudImpl:
		/// one Java listener object whose handler lists the three events share.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/tencent/trtc/TRTCCloudListener_TRTCAudioFrameListenerImplementor")]
		internal sealed class ITRTCAudioFrameListenerImplementor : global::Java.Lang.Object, ITRTCAudioFrameListener {

			/// <summary>
			/// Object handed in at construction and kept for as long as this listener lives.
			/// </summary>
			object sender;

			/// <summary>
			/// StartCreateInstance returns a local reference to a new Java object of the registered
			/// class, and base adopts it with TransferLocalRef. FinishCreateInstance must then run
			/// with the same "()V" no-argument signature once Handle is bound.
			/// </summary>
			public ITRTCAudioFrameListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/tencent/trtc/TRTCCloudListener_TRTCAudioFrameListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public fields that hold multicast delegates. One Java listener object serves all
			/// three events, each through its own field.
			/// </summary>
			public EventHandler<CapturedAudioFrameEventArgs> OnCapturedAudioFrameHandler;
			public EventHandler<PlayAudioFrameEventArgs> OnPlayAudioFrameHandler;
			public EventHandler<MixedPlayAudioFrameEventArgs> OnMixedPlayAudioFrameHandler;

			/// <summary>
			/// The Java listener is cleared only when none of the three events has a handler left.
			/// </summary>
			internal static bool __IsEmpty (ITRTCAudioFrameListenerImplementor value)
			{
				// For example, with OnPlayAudioFrameHandler still set and the other two null, this
				// returns false, so the shared listener stays in place.
				return value.OnCapturedAudioFrameHandler == null && value.OnPlayAudioFrameHandler == null && value.OnMixedPlayAudioFrameHandler == null;
			}
		}

		/// <summary>
		/// Carries no data. It derives from EventArgs so it fits EventHandler&lt;T&gt;.
		/// </summary>
		public class CapturedAudioFrameEventArgs : global::System.EventArgs {
		}

		/// <summary>
		/// Event payload type for OnPlayAudioFrameHandler, with no members.
		/// </summary>
		public class PlayAudioFrameEventArgs : global::System.EventArgs {
		}

		/// <summary>
		/// Event payload type for OnMixedPlayAudioFrameHandler, with no members.
		/// </summary>
		public class MixedPlayAudioFrameEventArgs : global::System.EventArgs {
		}
	}
}
