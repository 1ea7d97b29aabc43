/*
 * Binds a series of nested Java classes of TRTCCloudImpl to managed types, so .NET code can hold
 * and call Java objects of those classes. Classes _130 through _145 implement IRunnable. Their Run
 * looks up the Java run method through a static per-class JniPeerMembers table and invokes it. The
 * path from Java back into managed code goes through a cached delegate and a static n_Run, which
 * finds the managed peer and calls Run virtually. _146 implements TRTCRoomInfo.IUserAction and
 * here carries its peer plumbing and the lazily built delegate for accept.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Lang;
using Java.Util;
using Com.Tencent.Liteav.Trtc.Impl;

namespace Com.Tencent.Liteav.Trtc.Impl
{
	public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback {
		public partial class _130 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Maps Run to the Java method run with descriptor ()V, meaning no parameters and a
			/// void return. It names GetRunHandler as the connector the runtime asks for the native
			/// callback.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// "run.()V" is the method name joined to its descriptor, and null passes no
				// arguments. If this is exactly _130, the call goes virtually through JNI. If it
				// is a managed subclass, the call goes non-virtually to the Java method of this
				// class, so an override that calls base.Run does not recurse into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			/// <summary>
			/// Static table binding the Java class com/tencent/liteav/trtc/impl/TRTCCloudImpl$130
			/// to _130. It resolves the class and caches method lookups on first use, so all
			/// instances share one set of IDs.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$130", typeof (_130));
		}

		/// <summary>
		/// Maps _131 to the Java class TRTCCloudImpl$131. DoNotGenerateAcw tells the build not to
		/// emit a Java wrapper class for this type, because the Java side already defines it.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$131", DoNotGenerateAcw = true)]
		public class _131 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// JNI class handle read from the peer table. ThresholdClass returns it so the base
			/// object can tell whether an instance belongs to this exact binding level.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base Java.Lang.Object this type's member table, which routes the lookup in
			/// Run to TRTCCloudImpl$131 and not to a base class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Together with ThresholdType, marks where this binding sits in the type hierarchy, so
			/// calls made from a subclass of _131 resolve against this level.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed type registered in the peer table, here typeof(_131).
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists. transfer says whether the wrapper takes
			/// over the JNI reference passed in, for example TransferLocalRef, or leaves it with
			/// the caller, as DoNotTransfer does. This is the only constructor, so every instance
			/// is built around an existing handle.
			/// </summary>
			protected _131 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Register attribute on Run. The first call finds cb_run null,
			/// builds the delegate and stores it; each later call returns the stored one.
			/// CreateDelegate wraps n_Run so that a managed exception raised inside it is handled
			/// at the JNI boundary instead of unwinding through native frames.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Entry point for a call from Java. jnienv is the calling thread's JNI environment and
			/// native__this the reference to the Java object. GetObject finds or creates the
			/// managed peer; DoNotTransfer is used because the reference belongs to the JNI call,
			/// which releases it.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._131 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._131> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Dispatched virtually, so an override of Run in a managed subclass is the code
				// that runs.
				__this.Run ();
			}
#pragma warning restore 0169
			/// <summary>
			/// Null until GetRunHandler first runs, then holds the delegate it built.
			/// </summary>
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// An instance whose runtime type is exactly _131 is called virtually through JNI.
				// A subclass instance is called non-virtually on TRTCCloudImpl$131.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			/// <summary>
			/// Single static table that class_ref, JniPeerMembers, ThresholdType and Run all read
			/// from.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$131", typeof (_131));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$132 with the same parts as _131: a static peer table, a
		/// handle-wrapping constructor, and a run bridge in each direction.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$132", DoNotGenerateAcw = true)]
		public class _132 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Needs a live Java reference; it never creates a Java object itself.
			/// </summary>
			protected _132 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._132 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._132> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			/// <summary>
			/// The JNI name must match the Java class exactly. It is resolved by this string when
			/// first used, so a wrong name shows up only at that point.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$132", typeof (_132));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$133; Run and its callback path behave as in _131.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$133", DoNotGenerateAcw = true)]
		public class _133 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _133 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				// On the first call cb_run is null and a delegate is built; a second call skips
				// the assignment and returns the same object.
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._133 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._133> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$133", typeof (_133));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$134 as a runnable whose Run forwards to the Java run method.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$134", DoNotGenerateAcw = true)]
		public class _134 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _134 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves native__this owned by the JNI call, so the peer lookup does
				// not release a reference it does not own.
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._134 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._134> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$134", typeof (_134));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$135; no Java wrapper is emitted for it, since the Java class already
		/// exists.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$135", DoNotGenerateAcw = true)]
		public class _135 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _135 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Resolves the managed _135 for the Java object that received run, before handing
				// control to Run.
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._135 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._135> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$135", typeof (_135));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$136 as an IRunnable peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$136", DoNotGenerateAcw = true)]
		public class _136 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _136 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				// The delegate is kept in a static field, so it lives as long as the type and is
				// shared by all instances of _136.
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._136 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._136> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$136", typeof (_136));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$137, another runnable of the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$137", DoNotGenerateAcw = true)]
		public class _137 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Called by the runtime when a Java object of this class reaches managed code and no
			/// peer for it exists yet.
			/// </summary>
			protected _137 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._137 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._137> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$137", typeof (_137));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$138.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$138", DoNotGenerateAcw = true)]
		public class _138 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _138 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._138 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._138> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			/// <summary>
			/// One delegate per class: _138 keeps its own cb_run, separate from the field of the
			/// same name in the other classes.
			/// </summary>
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$138", typeof (_138));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$139.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$139", DoNotGenerateAcw = true)]
		public class _139 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _139 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// The cast targets _139, so the object behind native__this must map to this class
				// or a managed subclass of it.
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._139 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._139> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$139", typeof (_139));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$140.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$140", DoNotGenerateAcw = true)]
		public class _140 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Reports _140 as the managed type, which the base class compares against the
			/// instance's runtime type when deciding how to dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _140 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._140 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._140> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$140", typeof (_140));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$141.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$141", DoNotGenerateAcw = true)]
		public class _141 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Same ownership rules as the other constructors: transfer decides who releases
			/// javaReference.
			/// </summary>
			protected _141 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._141 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._141> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$141", typeof (_141));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$142.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$142", DoNotGenerateAcw = true)]
		public class _142 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _142 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				// Lazy creation means the callback is built only if the runtime asks for it.
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._142 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._142> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$142", typeof (_142));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$143.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$143", DoNotGenerateAcw = true)]
		public class _143 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Returns the handle of TRTCCloudImpl$143 from class_ref, resolved through the peer
			/// table.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _143 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._143 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._143> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$143", typeof (_143));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$144.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$144", DoNotGenerateAcw = true)]
		public class _144 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _144 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// The returned peer is typed as _144 and Run is then called on it virtually.
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._144 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._144> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$144", typeof (_144));
		}

		/// <summary>
		/// Binds TRTCCloudImpl$145, the last runnable in this group.
		/// </summary>
		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$145", DoNotGenerateAcw = true)]
		public class _145 : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected _145 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._145 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._145> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169
			static Delegate cb_run;
			[global::Android.Runtime.RegisterAttribute ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

			/// <summary>
			/// Peer table for TRTCCloudImpl$145, shared by all of its members.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$145", typeof (_145));
		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$146", DoNotGenerateAcw = true)]
		public partial class _146 : global::Java.Lang.Object, global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.IUserAction {
			/// <summary>
			/// Cache for the accept callback. It stays null until the handler getter below first
			/// runs; after that, every call returns this instance.
			/// </summary>
			static Delegate cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_;

			/// <summary>
			/// JNI class handle of TRTCCloudImpl$146, taken from the peer table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base object at the table for TRTCCloudImpl$146, so member lookups made
			/// through this binding resolve against that class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Same threshold pairing as in the runnable classes, applied to this IUserAction
			/// binding.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object of TRTCCloudImpl$146; transfer decides whether the
			/// wrapper owns the passed reference.
			/// </summary>
			protected _146 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

#pragma warning disable 0169
			/// <summary>
			/// Builds the accept callback on first request and stores it in the field above. The
			/// Action takes four IntPtr values: the JNI environment, the receiving object, and one
			/// reference each for the String and the TRTCRoomInfo.UserInfo arguments.
			/// CreateDelegate adds exception handling at the JNI boundary.
			/// </summary>
			static Delegate GetAccept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_Handler ()
			{
				if (cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_ == null)
					cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_);
				return cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_;
			}
#pragma warning restore 0169
		}
	}
}
