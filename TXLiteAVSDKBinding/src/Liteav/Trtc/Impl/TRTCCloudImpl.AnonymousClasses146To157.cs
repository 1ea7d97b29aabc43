/*
 * Exposes Java inner classes of TRTCCloudImpl to .NET through JNI peer wrappers. There are
 * runnable peers whose Run forwards to Java run(), user-action peers whose Accept forwards a
 * string and a UserInfo to Java accept, and an adapter whose properties read and write four Java
 * instance fields. Calls flow both ways: a managed call marshals its arguments and invokes the
 * Java method by name and signature through the class's static _members table, while a Java call
 * on a managed peer arrives at a static n_ method that finds the peer and calls its virtual
 * method. Each class keeps its own _members table keyed to its Java class name, and every lookup
 * in that class goes through it. JNI local references created for arguments are deleted in finally
 * blocks once the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Tencent.Liteav.Trtc.Impl {
	public partial class TRTCCloudImpl : global::Com.Tencent.Trtc.TRTCCloud, global::Android.Views.ISurfaceHolderCallback {

		public partial class _146 : global::Java.Lang.Object, global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.IUserAction {

			/// <summary>
			/// Binds this peer to the Java class named in the string. The method lookup in Accept
			/// resolves against this table, so the name must match the Java class exactly or the
			/// lookup fails at run time.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$146", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._146));

			/// <summary>
			/// Entry point when Java calls accept on an instance backed by a managed peer. The
			/// three handles become managed values and the virtual Accept is called, so a managed
			/// override receives the call. DoNotTransfer leaves every handle owned by the Java
			/// caller, so nothing here deletes them.
			/// </summary>
			static void n_Accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._146 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._146> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string; a zero handle, as when Java passes
				// null, gives null.
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Finds or creates the managed wrapper for the UserInfo handle without taking over
				// the reference, which stays with the JNI frame.
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.UserInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.UserInfo> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.Accept (p0, p1);
			}

			[global::Android.Runtime.Register ("accept", "(Ljava/lang/String;Lcom/tencent/liteav/trtc/impl/TRTCRoomInfo$UserInfo;)V", "GetAccept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_Handler")]
			public virtual unsafe void Accept (string p0, global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.UserInfo p1)
			{
				// Creates a JNI local reference to a Java copy of p0. It must be deleted after the
				// call, because each native frame can hold only a limited number of local
				// references.
				global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					// Two argument slots in the order of the Java signature: the String first,
					// then the UserInfo. stackalloc puts them on the stack, which is why the
					// method is marked unsafe.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// A null p1 is passed to Java as a null reference instead of reading Handle
					// from a null object.
					__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// The key joins the Java method name and its JNI signature with a dot, and
					// must match the Register attribute above. The call returns only after Java
					// accept returns, on the calling thread.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("accept.(Ljava/lang/String;Lcom/tencent/liteav/trtc/impl/TRTCRoomInfo$UserInfo;)V", this, __args);
				} finally {
					// Runs even if the Java call throws, so the local string reference is released
					// on every path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					// Keeps p1 reachable until Java has returned, so its wrapper cannot be
					// collected and its handle released while Java still uses it.
					global::System.GC.KeepAlive (p1);
				}
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$147", DoNotGenerateAcw=true)]
		public partial class _147 : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Ties this peer to its Java runnable class; every member below reads from this table.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$147", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._147));

			/// <summary>
			/// Hides the inherited class_ref with the handle of this class's Java class, resolved
			/// through _members.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning this class's own table makes lookups made through the base type on this
			/// instance resolve against the same Java class as Run.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType report the Java class and the managed type this
			/// wrapper corresponds to. The runtime compares them with an instance's actual type to
			/// tell a plain wrapper from a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime uses this to wrap an existing Java object when it crosses into managed
			/// code. transfer says whether the wrapper takes over the JNI reference or leaves it
			/// with the caller.
			/// </summary>
			protected _147 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Cached delegate for n_Run. It is kept in a static field so it is built once and
			/// stays reachable for as long as Java may call through it.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on Run names this method. It is reached only by that name,
			/// when natives are registered for a managed subclass, which is why the unused-member
			/// warning is disabled around it.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				// Built on first request. JNINativeWrapper.CreateDelegate wraps n_Run so that a
				// managed exception thrown inside it is caught at the JNI boundary.
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Called when Java's run reaches an instance with a managed peer. It finds the peer
			/// for the handle without owning it and calls the virtual Run, so an override in a
			/// managed subclass executes.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._147 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._147> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps this method to Java run with signature ()V, and names GetRunHandler as the
			/// source of its native callback.
			/// </summary>
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// run takes no arguments, so null is passed in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$148", DoNotGenerateAcw=true)]
		public partial class _148 : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Same shape as the other runnable peers, but keyed to its own Java class; a wrong
			/// class name here would send every call to a different runnable.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$148", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._148));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Only adopts an existing Java handle; it never creates a new Java object.
			/// </summary>
			protected _148 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// The Java-to-managed path for run. The handle belongs to the current JNI frame, hence
			/// DoNotTransfer.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._148 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._148> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// The managed-to-Java path: runs Java run on the object this wrapper holds and
				// returns when it finishes.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$149", DoNotGenerateAcw=true)]
		public partial class _149 : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Lookup table for this runnable's Java class; class_ref, ThresholdClass and Run all
			/// resolve through it.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$149", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._149));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Wrapping constructor; the transfer flag decides whether disposing this wrapper
			/// releases the Java reference it was given.
			/// </summary>
			protected _149 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Recovers the managed peer from native__this and forwards to the virtual Run, so a
			/// managed subclass can replace the Java behaviour.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._149 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._149> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Looks up run by its name and signature key and invokes it on this instance, with
				// no argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$150", DoNotGenerateAcw=true)]
		public partial class _150 : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Peer table for this runnable; the Java class name must agree with the Register
			/// attribute on the class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$150", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._150));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected _150 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				// Lazy creation: a null check on the static field means the delegate is built on
				// the first registration only.
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer: the peer lookup borrows the JNI handle for the length of this
				// call.
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._150 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._150> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Blocks until Java run returns; an exception thrown by the Java side surfaces
				// from this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$151", DoNotGenerateAcw=true)]
		public partial class _151 : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Keyed to this runnable's Java class, independent of the other runnables' tables.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$151", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._151));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Called by the runtime when it materialises a managed wrapper for a Java instance of
			/// this class.
			/// </summary>
			protected _151 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Java calls into managed code here; the peer is looked up before Run is
				// dispatched virtually.
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._151 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._151> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$152", DoNotGenerateAcw=true)]
		public partial class _152 : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Each runnable's table is separate, so lookups for this class never share cached IDs
			/// with its siblings.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$152", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._152));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected _152 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				// The handler is created once per class and reused for every registration that
				// asks for it.
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._152 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._152> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Forwards to Java run on this wrapper's object with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$153", DoNotGenerateAcw=true)]
		public partial class _153 : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Java class binding for this runnable; all members below resolve through it.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$153", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._153));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected _153 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Converts the native this pointer to its managed peer and runs the virtual Run on
				// it.
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._153 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._153> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Direct JNI invocation of run on the wrapped Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$154", DoNotGenerateAcw=true)]
		public partial class _154 : global::Java.Lang.Object, global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.IUserAction {

			/// <summary>
			/// Binds this user-action peer to its Java class. It implements the same IUserAction
			/// contract as _146 and _155, but is keyed separately.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$154", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._154));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected _154 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Cached delegate for the accept callback; it is static so it outlives each
			/// registration and is built only once.
			/// </summary>
			static Delegate cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Accept; the runtime calls it by that name to get
			/// the native callback for accept.
			/// </summary>
			static Delegate GetAccept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_Handler ()
			{
				// On the first call this wraps n_Accept, whose four IntPtr parameters are the JNI
				// environment, this, the String and the UserInfo.
				if (cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_ == null)
					cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_);
				return cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_;
			}

			/// <summary>
			/// Receives Java's accept, converts the String and the UserInfo to managed values, and
			/// calls the virtual Accept with them.
			/// </summary>
			static void n_Accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._154 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._154> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.UserInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.UserInfo> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.Accept (p0, p1);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("accept", "(Ljava/lang/String;Lcom/tencent/liteav/trtc/impl/TRTCRoomInfo$UserInfo;)V", "GetAccept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_Handler")]
			public virtual unsafe void Accept (string p0, global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.UserInfo p1)
			{
				// Local reference to a Java copy of p0, deleted in the finally block below.
				global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// A Java null stands in when p1 is null; otherwise the wrapper's existing
					// handle is passed as is.
					__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("accept.(Ljava/lang/String;Lcom/tencent/liteav/trtc/impl/TRTCRoomInfo$UserInfo;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					// p1 stays reachable until after the call, so its Java handle stays valid
					// while Java accept runs.
					global::System.GC.KeepAlive (p1);
				}
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$155", DoNotGenerateAcw=true)]
		public partial class _155 : global::Java.Lang.Object, global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.IUserAction {

			/// <summary>
			/// Third IUserAction peer in this group, with its own Java class binding.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$155", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._155));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected _155 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Holds the accept callback delegate once it has been created, keeping it reachable
			/// from native code.
			/// </summary>
			static Delegate cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_;
#pragma warning disable 0169
			static Delegate GetAccept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_Handler ()
			{
				if (cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_ == null)
					cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_);
				return cb_accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_;
			}

			/// <summary>
			/// Java-side accept lands here; the handles are borrowed, not owned, and the managed
			/// Accept receives the converted values.
			/// </summary>
			static void n_Accept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._155 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._155> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.UserInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.UserInfo> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.Accept (p0, p1);
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("accept", "(Ljava/lang/String;Lcom/tencent/liteav/trtc/impl/TRTCRoomInfo$UserInfo;)V", "GetAccept_Ljava_lang_String_Lcom_tencent_liteav_trtc_impl_TRTCRoomInfo_UserInfo_Handler")]
			public virtual unsafe void Accept (string p0, global::Com.Tencent.Liteav.Trtc.Impl.TRTCRoomInfo.UserInfo p1)
			{
				// The string is copied into the JVM for the duration of the call only.
				global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("accept.(Ljava/lang/String;Lcom/tencent/liteav/trtc/impl/TRTCRoomInfo$UserInfo;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					// Releases nothing; it only extends p1's lifetime past the JNI call so the
					// handle passed in the arguments stays valid.
					global::System.GC.KeepAlive (p1);
				}
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$156", DoNotGenerateAcw=true)]
		public partial class _156 : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Runnable peer table for this Java class.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$156", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._156));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// Adopts a Java handle; the transfer mode says who later deletes it.
			/// </summary>
			protected _156 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Peer lookup followed by virtual dispatch, so a managed override of Run is
				// honoured.
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._156 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._156> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// Invokes Java run synchronously on this instance.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$157", DoNotGenerateAcw=true)]
		public partial class _157 : global::Java.Lang.Object, global::Java.Lang.IRunnable {

			/// <summary>
			/// Binding table for the last runnable in this group.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$157", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._157));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			protected _157 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				// Created on first use, then returned from the cache.
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Borrows native__this for the call and forwards it to the managed Run.
				global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._157 __this = global::Java.Lang.Object.GetObject<global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl._157> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// No argument buffer is needed for ()V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			}

		}

		[global::Android.Runtime.Register ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$RenderListenerAdapter", DoNotGenerateAcw=true)]
		public partial class RenderListenerAdapter : global::Java.Lang.Object {
			/// <summary>
			/// Each get and set goes through JNI to the Java field, so the value is never cached on
			/// the managed side and always reflects the Java object's current state.
			/// </summary>
			[Register ("bufferType")]
			public int BufferType {
				get {
					const string __id = "bufferType.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "bufferType.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Wraps the Java listener field. Reading it returns a managed peer for whatever object
			/// the field holds at that moment.
			/// </summary>
			[Register ("listener")]
			public global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCVideoRenderListener Listener {
				get {
					const string __id = "listener.Lcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;";
					// GetObjectValue gives a new local reference; TransferLocalRef hands it to
					// GetObject, which deletes it after wrapping, so repeated reads do not pile up
					// references.
					return global::Java.Lang.Object.GetObject<global::Com.Tencent.Trtc.TRTCCloudListener.ITRTCVideoRenderListener> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "listener.Lcom/tencent/trtc/TRTCCloudListener$TRTCVideoRenderListener;";
					// Makes a temporary local reference for value, which is needed only until the
					// field has been written.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// The Java field keeps its own reference to the listener, so the temporary
						// local reference can be deleted after SetValue.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Java int field read and written directly through JNI; the code applies no range
			/// check to the value.
			/// </summary>
			[Register ("pixelFormat")]
			public int PixelFormat {
				get {
					const string __id = "pixelFormat.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "pixelFormat.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// The Java field holds a String; each read copies it into a new managed string.
			/// </summary>
			[Register ("strTinyID")]
			public string StrTinyID {
				get {
					const string __id = "strTinyID.Ljava/lang/String;";
					// TransferLocalRef lets GetString delete the local reference once the
					// characters are copied.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "strTinyID.Ljava/lang/String;";
					// Creates a Java string for value; the field keeps it after the temporary
					// local reference is deleted below.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Binds the adapter's field accessors to its Java class, so the four properties above
			/// resolve their field IDs here.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/tencent/liteav/trtc/impl/TRTCCloudImpl$RenderListenerAdapter", typeof (global::Com.Tencent.Liteav.Trtc.Impl.TRTCCloudImpl.RenderListenerAdapter));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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
			/// The runtime uses this to wrap an existing Java adapter object; the managed side
			/// reaches its fields only through the properties above.
			/// </summary>
			protected RenderListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
