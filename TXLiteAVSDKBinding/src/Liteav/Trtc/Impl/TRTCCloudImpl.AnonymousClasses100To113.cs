/*
 * Exposes two Java-side audio-frame callbacks of TRTCCloudImpl as .NET events, and wraps fourteen
 * nested Java Runnable classes, TRTCCloudImpl$100 through $113, so managed code can hold and run
 * them. The MixedPlayAudioFrame and PlayAudioFrame events share one listener implementor. When no
 * live implementor is held, adding a handler to either event creates one and passes it to
 * SetAudioFrameListener; later handlers attach to that same object, and
 * SetAudioFrameListener(null) is called once removal leaves it empty. Each nested class keeps its
 * own JniPeerMembers keyed by its Java class name. Its Run method calls the Java run method
 * through JNI, while n_Run and GetRunHandler form the path by which a call from Java reaches a
 * managed Run. Both paths depend on the Register strings matching the Java class and method names
 * exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Trtc.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl']"
	public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback {

		/// <summary>
		/// Raised through the shared implementor's OnMixedPlayAudioFrameHandler. Subscribing here
		/// also registers the Java audio-frame listener, so handlers on this event and on
		/// PlayAudioFrame are fed by the same Java object.
		/// </summary>
		public event global::System.EventHandler<global::Com.Tencent.Trtc.TRTCCloudListener.MixedPlayAudioFrameEventArgs> MixedPlayAudioFrame {
			add {
				// EventHelper reuses the implementor referenced by
				// weak_implementor_SetAudioFrameListener if it is still alive. Otherwise it calls
				// __CreateITRTCAudioFrameListenerImplementor, hands the new object to
				// SetAudioFrameListener and stores a weak reference to it. Only after that does
				// the last lambda attach value, so the listener is registered before any handler
				// is on it.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListener, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor> (
						ref weak_implementor_SetAudioFrameListener,
						__CreateITRTCAudioFrameListenerImplementor,
						SetAudioFrameListener,
						__h => __h.OnMixedPlayAudioFrameHandler += value);
			}
			remove {
				// Nothing happens unless a live implementor is still referenced. The handler is
				// detached first, then __IsEmpty decides whether SetAudioFrameListener(null) runs
				// and the weak reference is cleared. Because both events share the implementor,
				// the Java listener is dropped by that check and not by this event alone.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListener, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor> (
						ref weak_implementor_SetAudioFrameListener,
						global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor.__IsEmpty,
						__v => SetAudioFrameListener (null),
						__h => __h.OnMixedPlayAudioFrameHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove pattern as MixedPlayAudioFrame; the only difference is that
		/// OnPlayAudioFrameHandler is the handler changed on the shared implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Tencent.Trtc.TRTCCloudListener.PlayAudioFrameEventArgs> PlayAudioFrame {
			add {
				// A weak reference whose target has been collected counts as no implementor, so
				// this add creates and registers a fresh one in place of the lost object.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListener, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor> (
						ref weak_implementor_SetAudioFrameListener,
						__CreateITRTCAudioFrameListenerImplementor,
						SetAudioFrameListener,
						__h => __h.OnPlayAudioFrameHandler += value);
			}
			remove {
				// The empty check runs even when value was never added, so if the implementor
				// holds no handlers the Java listener is cleared by this call anyway. The unset
				// lambda ignores the implementor it receives and clears the listener by passing
				// null.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListener, global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor> (
						ref weak_implementor_SetAudioFrameListener,
						global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor.__IsEmpty,
						__v => SetAudioFrameListener (null),
						__h => __h.OnPlayAudioFrameHandler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper and called only when no live implementor is held. It binds
		/// the new implementor to this instance, and that object is what SetAudioFrameListener then
		/// receives.
		/// </summary>
		global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor __CreateITRTCAudioFrameListenerImplementor ()
		{
			return new global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCAudioFrameListenerImplementor (this);
		}

		/// <summary>
		/// JNI type and member table for the Java class com/tencent/liteav/trtc/impl/TRTCCloudImpl
		/// mapped to this managed type. Each nested class below declares its own _members, which
		/// hides this one inside that class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl", typeof (TRTCCloudImpl));

		/// <summary>
		/// Managed peer for the Java class TRTCCloudImpl$100, which implements Runnable.
		/// DoNotGenerateAcw means no Java wrapper class is emitted for it, so the Register name
		/// must point at a Java class that already exists; changing that string breaks the class
		/// lookup at run time.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$100", DoNotGenerateAcw=true)]
		public class _100 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Cached JNI-callable delegate for n_Run. It is built on the first GetRunHandler call
			/// and returned on every later one.
			/// </summary>
			static Delegate? cb_run;

			/// <summary>
			/// Per-class member table. Its string key must equal the Register name on the class,
			/// since both identify the same Java class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$100", typeof (TRTCCloudImpl._100));

			/// <summary>
			/// Raw JNI class handle read from _members, for code that needs the jclass itself
			/// rather than the table.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Overridden so the base Java.Lang.Object resolves members against TRTCCloudImpl$100's
			/// table and not one belonging to a base type.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Taken from the same _members, so the class the base type treats as bound matches the
			/// table that Run uses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed side of the same pairing: the managed type registered with _members.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists. transfer states
			/// whether the wrapper takes over the given JNI reference or leaves it with its current
			/// owner. Being protected, it is not a way for callers to create new Java instances.
			/// </summary>
			protected _100 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			/// <summary>
			/// Named by string in the Register attribute on Run, so the runtime finds it by name
			/// when binding the Java run method to managed code.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				// On the first call cb_run is null and the wrapper is built; every later call
				// skips straight to the return.
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Entry point for calls from Java: jnienv is the JNI environment pointer and
			/// native__this is the Java object whose run was invoked.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves the incoming reference with the JNI call. GetObject returns
				// the managed peer for that object, and because Run is virtual, a managed override
				// on a subclass is the code that runs.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._100> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.100']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// run.()V combines the method name with its JNI signature: no parameters and a
				// void return, which is why the argument pointer is null. InvokeVirtualVoidMethod
				// uses a virtual Java call when the object is exactly _100 and a non-virtual one
				// for managed subclasses, so an override that calls base.Run does not loop back
				// into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Binds TRTCCloudImpl$101 with the same layout as _100. Only the Java class name differs,
		/// and it appears twice, in the Register attribute and in _members; the two copies have to
		/// stay identical.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$101", DoNotGenerateAcw=true)]
		public class _101 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$101", typeof (TRTCCloudImpl._101));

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

			protected _101 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the managed wrapper for the Java object that received run, then calls
				// Run on it.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._101> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.101']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Forwards to Java run with no arguments. A Java exception thrown by run surfaces
				// in managed code from this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$102. The nested class name turns the Java $102 suffix into _102,
		/// and the Register string keeps the exact Java spelling.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$102", DoNotGenerateAcw=true)]
		public class _102 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$102", typeof (TRTCCloudImpl._102));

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

			protected _102 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			/// <summary>
			/// Returns the same delegate object on every call after the first, so repeated binding
			/// requests reuse one wrapper around n_Run.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._102> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.102']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Same JNI call as in the other wrappers; it differs only in the class table found
				// through this class's _members.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$103. Everything a call needs comes from this class's own static
		/// members, so it shares no state with the other wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$103", DoNotGenerateAcw=true)]
		public class _103 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$103", typeof (TRTCCloudImpl._103));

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

			protected _103 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// If this Java object already has a managed peer, GetObject returns that peer;
				// otherwise the protected constructor wraps the object.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._103> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.103']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Calls Java run on the object behind this wrapper, which requires the wrapper to
				// still hold a valid Java reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$104, registered by exact Java name with DoNotGenerateAcw, so the
		/// Java class is expected to exist already.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$104", DoNotGenerateAcw=true)]
		public class _104 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$104", typeof (TRTCCloudImpl._104));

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

			protected _104 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the Register attribute on Run rather than by a direct call.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._104> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.104']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Looks up run.()V in this class's member table and calls it on the wrapped Java
				// object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$105. Its cb_run, _members and handler are separate from those of
		/// the other classes, so changing one wrapper affects none of the others.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$105", DoNotGenerateAcw=true)]
		public class _105 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$105", typeof (TRTCCloudImpl._105));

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

			protected _105 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Bridge back into managed code: the Java object is mapped to its _105 peer before
				// Run is called.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._105> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.105']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// No managed argument array is built, since the JNI signature takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$106, shaped like _100. Keep the Java class name in the attribute
		/// and in _members the same.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$106", DoNotGenerateAcw=true)]
		public class _106 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$106", typeof (TRTCCloudImpl._106));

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

			protected _106 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the _106 peer; DoNotTransfer leaves the reference with the JNI call
				// frame rather than handing it to the wrapper.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._106> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.106']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Invokes Java run; the dispatch mode depends on whether this object is exactly
				// _106 or a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$107. Its run method is reachable from managed code through Run,
		/// and from Java to managed code through n_Run.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$107", DoNotGenerateAcw=true)]
		public class _107 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$107", typeof (TRTCCloudImpl._107));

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

			protected _107 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			/// <summary>
			/// The first request builds the delegate and stores it in cb_run; later requests reuse
			/// the stored value.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._107> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.107']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Calls Java run using this class's table, so the method is resolved on
				// TRTCCloudImpl$107.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$108, one more Runnable wrapper with the same fixed set of
		/// members.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$108", DoNotGenerateAcw=true)]
		public class _108 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$108", typeof (TRTCCloudImpl._108));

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

			protected _108 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Maps the incoming Java object to its _108 peer, then runs the virtual Run on it.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._108> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.108']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Invokes run.()V on the Java object; run takes no input, so no arguments are
				// passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$109. A mismatch between its Register name and its _members key
		/// would point the two lookups at different Java classes.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$109", DoNotGenerateAcw=true)]
		public class _109 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$109", typeof (TRTCCloudImpl._109));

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

			protected _109 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Reaches managed Run from Java, so a managed subclass override of Run sees the
				// call.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._109> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.109']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Forwards to Java run; a Java exception raised there is thrown in managed code
				// from this line.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$110. Like its siblings, it keeps its own static JNI table and
		/// handler cache.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$110", DoNotGenerateAcw=true)]
		public class _110 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$110", typeof (TRTCCloudImpl._110));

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

			protected _110 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Turns the raw native__this pointer into the managed _110 wrapper without taking
				// ownership of the reference.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._110> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.110']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Calls the Java run method found in this class's member table.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$111, following the same Runnable binding as _100.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$111", DoNotGenerateAcw=true)]
		public class _111 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$111", typeof (TRTCCloudImpl._111));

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

			protected _111 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer for the calling Java object and invokes its Run.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._111> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.111']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Java call with the signature ()V: no arguments and nothing returned.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$112. Its name, table and handler belong to this class alone.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$112", DoNotGenerateAcw=true)]
		public class _112 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$112", typeof (TRTCCloudImpl._112));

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

			protected _112 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Converts the Java object into its _112 peer before dispatching Run.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._112> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.112']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Invokes Java run on the wrapped object, using a non-virtual call when the object
				// is a managed subclass.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}

		/// <summary>
		/// Peer for TRTCCloudImpl$113, the last of the fourteen Runnable wrappers, laid out like
		/// the rest.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$113", DoNotGenerateAcw=true)]
		public class _113 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			static Delegate? cb_run;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$113", typeof (TRTCCloudImpl._113));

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

			protected _113 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up or creates the _113 peer for the Java object, then calls Run so that
				// any managed override is honoured.
				global::Java.Lang.Object.GetObject<TRTCCloudImpl._113> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tencent.liteav.trtc.impl']/class[@name='TRTCCloudImpl.113']/method[@name='run' and count(parameter)=0]"
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Calls Java run with no arguments, through the member table registered for
				// TRTCCloudImpl$113.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}
		}
	}
}
