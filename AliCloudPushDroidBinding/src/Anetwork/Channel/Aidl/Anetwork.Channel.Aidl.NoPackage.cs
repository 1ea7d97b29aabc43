/*
 * Bridges C# and Java through JNI for two types of the anetwork.channel.aidl package: the
 * ParcelableNetworkListener interface and the RemoteNetwork$Stub binder class.
 * IParcelableNetworkListenerInvoker wraps a Java object that implements the listener, finds method
 * IDs lazily on that object's runtime class and forwards each C# call to Java. RemoteNetworkStub
 * works in both directions: its static n_ callbacks, handed out by the Get...Handler methods named
 * in Register attributes, let Java reach C# overrides, while its own members call into Java
 * through the static _members table. RemoteNetworkStubInvoker is a concrete subclass that sends
 * the three abstract operations back to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Anetwork.Channel;


namespace Anetwork.Channel.Aidl
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='ParcelableNetworkListener']"
	[Register ("anetwork/channel/aidl/ParcelableNetworkListener", DoNotGenerateAcw=true)]
	internal class IParcelableNetworkListenerInvoker : global::Java.Lang.Object, global::Anetwork.Channel.Aidl.IParcelableNetworkListener
	{
		/// <summary>
		/// Global reference to the wrapped object's actual Java class. It is taken in the
		/// constructor and released in Dispose. Every method-ID lookup in this invoker runs against
		/// it rather than against the interface class, and it is also reported as ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle; transfer decides whether the caller's
		/// reference is taken over. The new modifier hides the inherited Java.Lang.Object member of
		/// the same name.
		/// </summary>
		public static new IParcelableNetworkListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IParcelableNetworkListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base-constructor argument, so a handle whose Java object does not
			// implement ParcelableNetworkListener fails at once with InvalidCastException naming
			// its real Java class, before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "anetwork.channel.aidl.ParcelableNetworkListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is deleted once and then zeroed, so a repeated Dispose
			// skips the delete; the base then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IParcelableNetworkListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference so later calls on any thread can use it, and
			// the local one is freed right away so it does not fill the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate created on first request and shared by all instances; the runtime can bind it
		/// as the native body of getListenerState. Holding it in a static field keeps it from being
		/// collected while Java may still call through it.
		/// </summary>
		static Delegate cb_getListenerState;
#pragma warning disable 0169
		static Delegate GetGetListenerStateHandler ()
		{
			if (cb_getListenerState == null)
				cb_getListenerState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte>) n_GetListenerState);
			return cb_getListenerState;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java this without taking ownership
		/// of the reference, then returns its ListenerState. sbyte matches the Java byte result of
		/// the ()B signature.
		/// </summary>
		static sbyte n_GetListenerState (IntPtr jnienv, IntPtr native__this)
		{
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ListenerState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache, zero until the first read of ListenerState; class_ref keeps the class
		/// loaded, so the cached ID stays usable.
		/// </summary>
		IntPtr id_getListenerState;
		public sbyte ListenerState {
			get {
				if (id_getListenerState == IntPtr.Zero)
					id_getListenerState = JNIEnv.GetMethodID (class_ref, "getListenerState", "()B");
				// Calls the Java getter on this object's handle and returns its byte result
				// unchanged.
				return JNIEnv.CallByteMethod (Handle, id_getListenerState);
			}
		}

		static Delegate cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_;
#pragma warning disable 0169
		static Delegate GetOnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_Handler ()
		{
			if (cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ == null)
				cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_);
			return cb_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_;
		}

		/// <summary>
		/// Both handles are wrapped without taking ownership, since Java still owns them for the
		/// duration of the call; the progress event is then passed to the managed OnDataReceived.
		/// </summary>
		static void n_OnDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.DefaultProgressEvent p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultProgressEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDataReceived (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_;
		public unsafe void OnDataReceived (global::Anetwork.Channel.Aidl.DefaultProgressEvent p0)
		{
			// The ID is looked up by name and the JNI signature (one DefaultProgressEvent
			// argument, void result) on the first call only.
			if (id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ == IntPtr.Zero)
				id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_ = JNIEnv.GetMethodID (class_ref, "onDataReceived", "(Lanetwork/channel/aidl/DefaultProgressEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// One JValue on the stack carries the argument; a null event becomes IntPtr.Zero,
			// which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onDataReceived_Lanetwork_channel_aidl_DefaultProgressEvent_, __args);
		}

		static Delegate cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_;
#pragma warning disable 0169
		static Delegate GetOnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_Handler ()
		{
			if (cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ == null)
				cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_);
			return cb_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_;
		}

		/// <summary>
		/// Same wrapping as the progress callback, here for the finish event passed to OnFinished.
		/// </summary>
		static void n_OnFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.DefaultFinishEvent p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.DefaultFinishEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFinished (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_;
		public unsafe void OnFinished (global::Anetwork.Channel.Aidl.DefaultFinishEvent p0)
		{
			if (id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ == IntPtr.Zero)
				id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_ = JNIEnv.GetMethodID (class_ref, "onFinished", "(Lanetwork/channel/aidl/DefaultFinishEvent;)V");
			JValue* __args = stackalloc JValue [1];
			// Null finish event is passed to Java as a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onFinished_Lanetwork_channel_aidl_DefaultFinishEvent_, __args);
		}

		static Delegate cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_;
#pragma warning disable 0169
		static Delegate GetOnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_Handler ()
		{
			if (cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ == null)
				cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_);
			return cb_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_;
		}

		static void n_OnInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The stream argument is requested as the IParcelableInputStream interface type, not
			// as a class.
			global::Anetwork.Channel.Aidl.IParcelableInputStream p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableInputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInputStreamGet (p0);
		}
#pragma warning restore 0169

		IntPtr id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_;
		public unsafe void OnInputStreamGet (global::Anetwork.Channel.Aidl.IParcelableInputStream p0)
		{
			if (id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ == IntPtr.Zero)
				id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_ = JNIEnv.GetMethodID (class_ref, "onInputStreamGet", "(Lanetwork/channel/aidl/ParcelableInputStream;)V");
			JValue* __args = stackalloc JValue [1];
			// The stream's handle, or zero for null, is the single argument of the void Java call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onInputStreamGet_Lanetwork_channel_aidl_ParcelableInputStream_, __args);
		}

		static Delegate cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_;
#pragma warning disable 0169
		static Delegate GetOnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_Handler ()
		{
			if (cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ == null)
				cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_);
			return cb_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_;
		}

		static bool n_OnResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableHeader p1 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableHeader> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The C# handler's boolean answer is returned to Java as is.
			bool __ret = __this.OnResponseCode (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_;
		public unsafe bool OnResponseCode (int p0, global::Anetwork.Channel.Aidl.ParcelableHeader p1)
		{
			if (id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ == IntPtr.Zero)
				id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_ = JNIEnv.GetMethodID (class_ref, "onResponseCode", "(ILanetwork/channel/aidl/ParcelableHeader;)Z");
			JValue* __args = stackalloc JValue [2];
			// The int code passes by value as a Java int; the header handle, or zero for null,
			// follows in slot 1.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onResponseCode_ILanetwork_channel_aidl_ParcelableHeader_, __args);
			return __ret;
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed AsBinder result is turned into a new local reference, which Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// CallObjectMethod returns a local reference; TransferLocalRef makes the wrapper take
			// ownership so the reference is released rather than left in the frame.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handle of the interface class itself, taken from _members; Validate uses it for the
		/// instance check. It differs from class_ref, which is the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The invoker reports the concrete class in class_ref to the base type as its threshold
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static peer table keyed by the Java interface name and tied to this invoker type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/aidl/ParcelableNetworkListener", typeof (IParcelableNetworkListenerInvoker));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='anetwork.channel.aidl']/class[@name='RemoteNetwork.Stub']"
	[global::Android.Runtime.Register ("anetwork/channel/aidl/RemoteNetwork$Stub", DoNotGenerateAcw=true)]
	public abstract class RemoteNetworkStub : global::Android.OS.Binder, global::Anetwork.Channel.Aidl.IRemoteNetwork {

		/// <summary>
		/// Cached delegate for the stub's asBinder, created once and shared, following the same
		/// pattern as the listener callbacks.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed stub for the Java this without owning the reference, then hands
			// its binder back to Java as a new local reference.
			global::Anetwork.Channel.Aidl.RemoteNetworkStub __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute ties Java's asBinder to GetAsBinderHandler, so a C# override of
		/// AsBinder is reached from Java through n_AsBinder.
		/// </summary>
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				// Invokes the Java asBinder for this instance with no arguments; the returned
				// local reference is then owned by the IBinder wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Anetwork.Channel.Aidl.RemoteNetworkStub __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both parcels are wrapped without ownership; the Java side keeps control of them
			// while OnTransact runs.
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			// The key joins the Java method name and its JNI signature; _members uses it to find
			// and cache the method ID.
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				// Four arguments in Java order: int code, data parcel, reply parcel, int flags.
				// Null parcels pass as zero handles.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// Boolean result of the Java onTransact is returned directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
#pragma warning disable 0169
		static Delegate GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler ()
		{
			if (cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == null)
				cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_);
			return cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		}

		/// <summary>
		/// Wraps the request and listener, calls the C# AsyncSend override and returns the
		/// resulting future to Java as a new local reference.
		/// </summary>
		static IntPtr n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Anetwork.Channel.Aidl.RemoteNetworkStub __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener is requested as the IParcelableNetworkListener interface, so the
			// managed object received may be a wrapper over a Java listener such as
			// IParcelableNetworkListenerInvoker.
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IParcelableFuture __ret = __this.AsyncSend (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: each subclass supplies the body. The Register attribute names the handler
		/// whose delegate the runtime binds for Java calls to asyncSend.
		/// </summary>
		[global::Android.Runtime.Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler")]
		public abstract global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1);

		static Delegate cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		static Delegate GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		/// <summary>
		/// Wraps the request, calls the C# GetConnection override, and returns the connection as a
		/// new local reference for Java.
		/// </summary>
		static IntPtr n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Aidl.RemoteNetworkStub __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.IConnection __ret = __this.GetConnection (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract operation reachable from Java through
		/// GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler.
		/// </summary>
		[global::Android.Runtime.Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public abstract global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0);

		static Delegate cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		static Delegate GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		/// <summary>
		/// Wraps the request, calls the C# SyncSend override, and returns the response object to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Aidl.RemoteNetworkStub __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.RemoteNetworkStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.NetworkResponse __ret = __this.SyncSend (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract operation reachable from Java through
		/// GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler.
		/// </summary>
		[global::Android.Runtime.Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public abstract global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0);

		/// <summary>
		/// Static handle of the RemoteNetwork$Stub class from _members; new hides the member of the
		/// same name inherited through Binder.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// The stub class from _members is used as threshold class for every instance, unlike
			// the listener invoker, which uses the object's own class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states how its reference is owned.
		/// </summary>
		protected RemoteNetworkStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RemoteNetworkStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already present, so one C# peer never creates a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a C# subclass get a Java object for its own type.
				// SetHandle binds the new object to this peer and takes over the local reference
				// before FinishCreateInstance runs the ()V constructor, so the Java object already
				// maps back to this instance during construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static peer table for RemoteNetwork$Stub; every __id lookup in this class goes through
		/// it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/aidl/RemoteNetwork$Stub", typeof (RemoteNetworkStub));

		[Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lanetwork/channel/aidl/RemoteNetwork;", "")]
		public static unsafe global::Anetwork.Channel.Aidl.IRemoteNetwork AsInterface (global::Android.OS.IBinder p0)
		{
			// Calls the static Java asInterface with the binder, a null binder being passed as a
			// zero handle, and wraps the returned local reference as IRemoteNetwork, owning it.
			const string __id = "asInterface.(Landroid/os/IBinder;)Lanetwork/channel/aidl/RemoteNetwork;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IRemoteNetwork> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Concrete RemoteNetworkStub whose abstract operations are forwarded to the Java object
	/// instead of a C# override.
	/// </summary>
	[global::Android.Runtime.Register ("anetwork/channel/aidl/RemoteNetwork$Stub", DoNotGenerateAcw=true)]
	internal class RemoteNetworkStubInvoker : global::Anetwork.Channel.Aidl.RemoteNetworkStub {

		/// <summary>
		/// Only wraps an existing Java object; it has no way to create one.
		/// </summary>
		public RemoteNetworkStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Its own _members table, keyed by this invoker type, is the one the three forwarding
		/// methods use.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1)
		{
			const string __id = "asyncSend.(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the Java asyncSend on this object; the returned local reference is owned
				// by the future wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only raw handles sit in __args, so p0 and p1 are kept alive until the JNI call
				// returns; otherwise a finalizer could release their Java references mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			const string __id = "getConnection.(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same forwarding for getConnection: a request handle in, a connection wrapper
				// owning the local reference out.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the request alive until the JNI call has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			const string __id = "syncSend.(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same forwarding for syncSend; the response comes back as an owned
				// NetworkResponse wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.NetworkResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the request alive through the call, as in the other forwarding methods.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Peer table for the invoker, sharing the Java class name of the stub but tied to
		/// RemoteNetworkStubInvoker as managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("anetwork/channel/aidl/RemoteNetwork$Stub", typeof (RemoteNetworkStubInvoker));
	}

}
