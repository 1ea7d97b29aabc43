/*
 * Exposes three Java types to .NET through JNI peers. NetworkStat and Monitor are managed wrappers
 * whose members forward to constructor or static calls on their Java classes. ICallbackInvoker
 * wraps an existing Java object that implements the Callback interface so managed code can call
 * it. Each wrapper finds its Java class through a static _members table, invokes methods by a
 * "name.signature" string, and wraps returned handles with GetObject, which takes over the local
 * reference. Monitor's operations (init, start, stop, listener registration, speed queries) are
 * static pass-throughs that keep no managed state, while ICallbackInvoker also carries calls from
 * Java back into managed code.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Stat {
	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.stat']/class[@name='NetworkStat']"
	[global::Android.Runtime.Register ("anetwork/channel/stat/NetworkStat", DoNotGenerateAcw=true)]
	public class NetworkStat : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class anetwork/channel/stat/NetworkStat, read from _members. The
		/// lookup is done there, so every access returns the same class reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the runtime find this type's Java class and its cached method and field IDs, since
		/// all of them come from the single static _members instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers.JniPeerTypeName' annotated with RequiresUnreferencedCode to trim the managed wrapper type, not these Java methods.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper level stands for. Calls are then dispatched directly only when
		/// the runtime type matches, and subclasses are handled through the virtual path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java object that already exists. The
		/// transfer argument decides whether the wrapper takes ownership of the passed reference or
		/// makes its own.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructing instance of type whose Java peer may have been trimmed. Added via Metadata.xml or @remove.")]
		protected NetworkStat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructing instances of types with preserved members is trim-safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Constructing instances of types with preserved members is AOT safe.")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='anetwork.channel.stat']/class[@name='NetworkStat']/constructor[@name='NetworkStat' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NetworkStat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a managed subclass or the activation path has already bound a Java object to this
			// instance, creating a second one would orphan it, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed instead of typeof(NetworkStat). For a managed subclass, the
				// Java object is then created from that subclass's Java class, not from the base
				// class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new object arrives as a local JNI reference. TransferLocalRef hands it to
				// this instance, which turns it into its own reference and releases the local one,
				// so the reference does not leak when the JNI frame ends.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after the handle is set. Any calls back into
				// managed code during construction can then find this instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.stat']/class[@name='NetworkStat']/method[@name='getNetworkStat' and count(parameter)=0]"
		[Register ("getNetworkStat", "()Lanetwork/channel/stat/INetworkStat;", "")]
		public static unsafe global::Anetwork.Channel.Stat.INetworkStat? GetNetworkStat ()
		{
			// Static call with no arguments, so null is passed for the argument pointer.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getNetworkStat.()Lanetwork/channel/stat/INetworkStat;", null);
			// The returned local reference is handed to the wrapper. If the Java method returned
			// null, GetObject yields null, which is why the return type is nullable.
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Stat.INetworkStat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Created once per type. It holds the JNI class name used for every lookup in this class,
		/// and all members share it, including class_ref and the constructors.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/stat/NetworkStat", typeof (NetworkStat));
	}
}

namespace Anetwork.Channel.Monitor {
	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']"
	[global::Android.Runtime.Register ("anetwork/channel/monitor/Monitor", DoNotGenerateAcw=true)]
	public class Monitor : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class anetwork/channel/monitor/Monitor, taken from the shared
		/// _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers.JniPeerTypeName' annotated with RequiresUnreferencedCode to trim the managed wrapper type, not these Java methods.")]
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
		/// Used by the runtime to wrap an existing Java Monitor object without calling the Java
		/// constructor again.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructing instance of type whose Java peer may have been trimmed. Added via Metadata.xml or @remove.")]
		protected Monitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Constructing instances of types with preserved members is trim-safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Constructing instances of types with preserved members is AOT safe.")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']/constructor[@name='Monitor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Monitor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in NetworkStat: a handle set earlier by a subclass or by activation
			// must not be replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object from the runtime type's Java class, so a managed
				// subclass gets its own Java peer. FinishCreateInstance below then runs the
				// no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='anet.channel.monitor.INetworkQualityChangeListener']]"
		[Register ("addListener", "(Lanet/channel/monitor/INetworkQualityChangeListener;)V", "")]
		public static unsafe void AddListener (global::Anet.Channel.Monitor.INetworkQualityChangeListener? p0)
		{
			// The id string joins the Java method name and JNI signature. _members uses it to look
			// up and cache the static method ID on the first call.
			const string __id = "addListener.(Lanet/channel/monitor/INetworkQualityChangeListener;)V";
			try {
				// One argument slot is reserved on the stack for the JNI call. It lives only until
				// the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed to Java as a null reference (IntPtr.Zero). Otherwise
				// the listener's Java peer handle is passed; the cast works because bound
				// interfaces are implemented by Java.Lang.Object subclasses.
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only the raw handle went into the argument array, so the managed wrapper must
				// stay reachable until the Java call finishes. Otherwise it could be collected and
				// its handle released during the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']/method[@name='getNetSpeed' and count(parameter)=0]"
		public static unsafe global::Anet.Channel.Monitor.NetworkSpeed NetSpeed {
			// The third Register value names the handler getter the runtime uses when a managed
			// subclass overrides this getter.
			[Register ("getNetSpeed", "()Lanet/channel/monitor/NetworkSpeed;", "GetGetNetSpeedHandler")]
			get {
				const string __id = "getNetSpeed.()Lanet/channel/monitor/NetworkSpeed;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Anet.Channel.Monitor.NetworkSpeed> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']/method[@name='getNetSpeedValue' and count(parameter)=0]"
		public static unsafe double NetSpeedValue {
			[Register ("getNetSpeedValue", "()D", "GetGetNetSpeedValueHandler")]
			get {
				const string __id = "getNetSpeedValue.()D";
				// Primitive results need no wrapping. The double comes back unchanged from the
				// Java static call.
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']/method[@name='getNetworkSpeed' and count(parameter)=0]"
		public static unsafe global::Anetwork.Channel.Monitor.Speed.NetworkSpeed NetworkSpeed {
			[Register ("getNetworkSpeed", "()Lanetwork/channel/monitor/speed/NetworkSpeed;", "GetGetNetworkSpeedHandler")]
			get {
				const string __id = "getNetworkSpeed.()Lanetwork/channel/monitor/speed/NetworkSpeed;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Two speed types exist here: NetSpeed returns Anet.Channel.Monitor.NetworkSpeed,
				// while this property returns the separate
				// Anetwork.Channel.Monitor.Speed.NetworkSpeed type.
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Monitor.Speed.NetworkSpeed> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "")]
		public static unsafe void Init ()
		{
			// This overload passes no arguments. It is a separate Java method from init(Context)
			// below and is chosen by its "()V" signature.
			const string __id = "init.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']/method[@name='init' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("init", "(Landroid/content/Context;)V", "")]
		public static unsafe void Init (global::Android.Content.Context? p0)
		{
			// A Context argument is marshalled the same way as the listener in AddListener: its
			// handle, or a null reference when it is null, kept alive until the call returns.
			const string __id = "init.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='anet.channel.monitor.INetworkQualityChangeListener']]"
		[Register ("removeListener", "(Lanet/channel/monitor/INetworkQualityChangeListener;)V", "")]
		public static unsafe void RemoveListener (global::Anet.Channel.Monitor.INetworkQualityChangeListener? p0)
		{
			// The listener is passed to Java by its peer handle. Which registration gets removed
			// is decided on the Java side.
			const string __id = "removeListener.(Lanet/channel/monitor/INetworkQualityChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public static unsafe void Start ()
		{
			// start and stop are plain static calls with no arguments and no state kept in managed
			// code.
			const string __id = "start.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.monitor']/class[@name='Monitor']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public static unsafe void Stop ()
		{
			const string __id = "stop.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Creates a listener implementor with this Monitor instance as its sender. Each call
		/// returns a new implementor.
		/// </summary>
		global::Anet.Channel.Monitor.INetworkQualityChangeListenerImplementor? __CreateINetworkQualityChangeListenerImplementor ()
		{
			return new global::Anet.Channel.Monitor.INetworkQualityChangeListenerImplementor (this);
		}

		/// <summary>
		/// Static lookup table for the Java Monitor class, shared by the constructor, the static
		/// methods and the properties above.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/monitor/Monitor", typeof (Monitor));
	}
}

namespace Anetwork.Channel.Interceptor {
	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.interceptor']/interface[@name='Callback']"
	[global::Android.Runtime.Register ("anetwork/channel/interceptor/Callback", DoNotGenerateAcw=true)]
	internal class ICallbackInvoker : global::Java.Lang.Object, global::Anetwork.Channel.Interceptor.ICallback {
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, not the Callback
		/// interface. Method IDs are looked up on it, and it stays valid until Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers.JniPeerTypeName' annotated with RequiresUnreferencedCode to trim the managed wrapper type, not these Java methods.")]
		public static global::Anetwork.Channel.Interceptor.ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the managed ICallback for a handle, reusing an existing peer if there is
			// one. The transfer argument decides who owns the reference.
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Interceptor.ICallback> (handle, transfer);
		}

		// This may not be static if the managed class derives from an interface,
		// and this Validate() method then calls the base.Validate()
		// This could/should call for each base.Validate() until the
		// root base class is hit.
		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle. A Java object that does not
			// implement Callback is rejected with InvalidCastException and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'anetwork.channel.interceptor.Callback'.");
			return handle;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'Preserve' annotated parameter instantiating a java peer with marshal methods annotations.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "'Preserve' annotated parameter instantiating a java peer with marshal methods annotations.")]
		protected override void Dispose (bool disposing)
		{
			// The global class reference belongs to this instance alone, so it is deleted here.
			// Zeroing it afterwards lets a second Dispose skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The base call releases the object handle itself, after the class reference is gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated as the base constructor's argument, so the type check
		/// happens before ownership is transferred.
		/// </summary>
		public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the runtime class of the wrapped object.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Local references become invalid when the current JNI frame ends. A global reference
			// is needed to keep using the class for method ID lookups in later calls.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the JNI local reference table from filling up.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed entry point. It is created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_onDataReceiveSize_IILanet_channel_bytes_ByteArray_;
#pragma warning disable 0169
		static Delegate GetOnDataReceiveSize_IILanet_channel_bytes_ByteArray_Handler ()
		{
			// Created lazily so that JNINativeWrapper.CreateDelegate runs only when the runtime
			// asks for this handler. Its wrapper sends managed exceptions raised in the callback
			// back through the runtime's exception handling instead of letting them cross the JNI
			// boundary.
			if (cb_onDataReceiveSize_IILanet_channel_bytes_ByteArray_ is null)
				cb_onDataReceiveSize_IILanet_channel_bytes_ByteArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnDataReceiveSize_IILanet_channel_bytes_ByteArray_);
			return cb_onDataReceiveSize_IILanet_channel_bytes_ByteArray_;
		}

		/// <summary>
		/// Native entry point for onDataReceiveSize. Java passes the JNI environment, the receiver
		/// and the raw arguments, and the method turns them into managed objects before
		/// dispatching.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required to preserve @remove'd types.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Delegate marshaling for interface methods is AOT-safe.")]
		static void n_OnDataReceiveSize_IILanet_channel_bytes_ByteArray_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			// DoNotTransfer is used because the references belong to the Java caller's frame. The
			// managed side only borrows them for the duration of the call.
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Interceptor.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ByteArray argument is wrapped as a borrowed reference in the same way, then
			// handed to the managed implementation along with the two ints.
			var p2 = global::Java.Lang.Object.GetObject<global::Anet.Channel.Bytes.ByteArray> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDataReceiveSize (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached for each instance. It is resolved against class_ref, the object's own
		/// class, so every invoker does its own lookup once.
		/// </summary>
		IntPtr id_onDataReceiveSize_IILanet_channel_bytes_ByteArray_;
		public unsafe void OnDataReceiveSize (int p0, int p1, global::Anet.Channel.Bytes.ByteArray? p2)
		{
			// The ID is looked up on the first call and reused afterwards. A zero value means it
			// has not been resolved yet.
			if (id_onDataReceiveSize_IILanet_channel_bytes_ByteArray_ == IntPtr.Zero)
				id_onDataReceiveSize_IILanet_channel_bytes_ByteArray_ = JNIEnv.GetMethodID (class_ref, "onDataReceiveSize", "(IILanet/channel/bytes/ByteArray;)V");
			// Three JNI argument slots, in the order of the Java signature (I, I, ByteArray). A
			// null ByteArray becomes a null reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue ((p2 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The call is a virtual JNI call on the wrapped object, so the Java implementation of
			// onDataReceiveSize runs.
			JNIEnv.CallVoidMethod (Handle, id_onDataReceiveSize_IILanet_channel_bytes_ByteArray_, __args);
		}

		/// <summary>
		/// Same lazy delegate pattern as above, for the single-argument onFinish callback.
		/// </summary>
		static Delegate? cb_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_;
#pragma warning disable 0169
		static Delegate GetOnFinish_Lanetwork_channel_aidl_DefaultFinishEvent_Handler ()
		{
			if (cb_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_ is null)
				cb_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFinish_Lanetwork_channel_aidl_DefaultFinishEvent_);
			return cb_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required to preserve @remove'd types.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Delegate marshaling for interface methods is AOT-safe.")]
		static void n_OnFinish_Lanetwork_channel_aidl_DefaultFinishEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver and the DefaultFinishEvent are both borrowed references from the Java
			// caller, wrapped without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Interceptor.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultFinishEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFinish (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_;
		public unsafe void OnFinish (global::Anetwork.Channel.Aidl.DefaultFinishEvent? p0)
		{
			if (id_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_ == IntPtr.Zero)
				id_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((p0 is null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onFinish_Lanetwork_channel_aidl_DefaultFinishEvent_, __args);
		}

		/// <summary>
		/// Handler cache for onResponseCode, whose Map argument needs conversion to and from a
		/// managed dictionary.
		/// </summary>
		static Delegate? cb_onResponseCode_ILjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetOnResponseCode_ILjava_util_Map_Handler ()
		{
			if (cb_onResponseCode_ILjava_util_Map_ is null)
				cb_onResponseCode_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnResponseCode_ILjava_util_Map_);
			return cb_onResponseCode_ILjava_util_Map_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Required to preserve @remove'd types.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "Delegate marshaling for interface methods is AOT-safe.")]
		static void n_OnResponseCode_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			// The Java Map is wrapped as a JavaDictionary view of the Java object without taking
			// ownership. Its values are lists of strings, for example one key mapped to several
			// header values.
			var __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Interceptor.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResponseCode (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onResponseCode(int, Map), resolved on the first call like the
		/// others.
		/// </summary>
		IntPtr id_onResponseCode_ILjava_util_Map_;
		public unsafe void OnResponseCode (int p0, global::System.Collections.Generic.IDictionary<string, global::System.Collections.Generic.IList<string>>? p1)
		{
			if (id_onResponseCode_ILjava_util_Map_ == IntPtr.Zero)
				id_onResponseCode_ILjava_util_Map_ = JNIEnv.GetMethodID (class_ref, "onResponseCode", "(ILjava/util/Map;)V");
			// Converts the managed dictionary into a local reference to a Java Map. This reference
			// is owned by this method, unlike the borrowed references in the native entry points.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<string>>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onResponseCode_ILjava_util_Map_, __args);
			// The local Map reference is deleted once the Java method has returned, so repeated
			// calls do not build up local references.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Describes the Callback interface itself. Validate uses it for the instance-of check,
		/// while method calls go through the per-instance class_ref.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/interceptor/Callback", typeof (ICallbackInvoker));

		/// <summary>
		/// Interface class handle used only in Validate. It stays separate from class_ref, which is
		/// the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers.JniPeerTypeName' annotated with RequiresUnreferencedCode to trim the managed wrapper type, not these Java methods.")]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete class, not the interface.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
