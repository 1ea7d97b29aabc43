/*
 * Wraps a Java manager of one API client. All work is done by the Java object reached through
 * INST; each member here only marshals arguments and forwards the call by method name and
 * signature. The class implements the activity pause, resume and destroyed callback interfaces
 * used by ActivityMgr's registration methods. It also implements the client's connection callbacks
 * and connection-failure listener, so this one object can be handed to either source of events.
 * Methods for setup, connecting, querying the client and teardown all defer their behaviour to the
 * Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Android.Hms.Agent.Common
{
	/// <java-name>
	/// com/galvorio/android/hms/agent/common/ApiClientMgr
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/common/ApiClientMgr", DoNotGenerateAcw=true)]
	public sealed class ApiClientMgr : global::Java.Lang.Object, global::Com.Galvorio.Android.Hms.Agent.Common.IActivityDestroyedCallback, global::Com.Galvorio.Android.Hms.Agent.Common.IActivityPauseCallback, global::Com.Galvorio.Android.Hms.Agent.Common.IActivityResumeCallback, global::Com.Galvorio.Hms.Api.GalvorioApiClient.IConnectionCallbacks, global::Com.Galvorio.Hms.Api.GalvorioApiClient.IOnConnectionFailedListener {
		/// <summary>
		/// Copies of the Java constants with the same names, kept as compile-time values so they
		/// can be compared without a JNI call. For example, a cause of 2 matches CauseNetworkLost.
		/// </summary>
		public static class InterfaceConsts {
			[global::Android.Runtime.Register ("CAUSE_API_CLIENT_EXPIRED")]
			public const int CauseApiClientExpired = (int) 3;

			[global::Android.Runtime.Register ("CAUSE_NETWORK_LOST")]
			public const int CauseNetworkLost = (int) 2;

			[global::Android.Runtime.Register ("CAUSE_SERVICE_DISCONNECTED")]
			public const int CauseServiceDisconnected = (int) 1;
		}

		/// <java-name>
		/// INST
		/// </java-name>
		[global::Android.Runtime.Register ("INST")]
		public static global::Com.Galvorio.Android.Hms.Agent.Common.ApiClientMgr Inst {
			get {
				// Same single-instance access as ActivityMgr.Inst: each read fetches the Java
				// static field INST and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Common.ApiClientMgr> (_members.StaticFields.GetObjectValue ("INST.Lcom/galvorio/android/hms/agent/common/ApiClientMgr;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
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
		/// Runtime-only constructor that wraps an existing Java object; managed code reaches the
		/// instance through Inst.
		/// </summary>
		internal ApiClientMgr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Gets GalvorioApiClient.</para>
		/// </summary>
		/// <returns>
		/// <para>GalvorioApiClient.</para>
		/// </returns>
		/// <java-name>
		/// getApiClient
		/// </java-name>
		public unsafe global::Com.Galvorio.Hms.Api.GalvorioApiClient ApiClient {
			[global::Android.Runtime.Register ("getApiClient", "()Lcom/galvorio/hms/api/GalvorioApiClient;", "GetGetApiClientHandler")]
			get {
				// Returns whatever Java getApiClient() yields; a Java null becomes a null managed
				// value, so callers should check before use.
				const string __id = "getApiClient.()Lcom/galvorio/hms/api/GalvorioApiClient;";
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>used to connect GalvorioApiClient.</para>
		/// </summary>
		/// <java-name>
		/// connect
		/// </java-name>
		[global::Android.Runtime.Register ("connect", "(Lcom/galvorio/android/hms/agent/common/IClientConnectCallback;Z)V", "")]
		public unsafe void Connect (global::Com.Galvorio.Android.Hms.Agent.Common.IClientConnectCallback callback, bool allowResolve)
		{
			const string __id = "connect.(Lcom/galvorio/android/hms/agent/common/IClientConnectCallback;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The callback goes as an object handle and allowResolve as a JNI boolean, in the
			// order of the Java signature.
			__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			__args [1] = new JniArgumentValue (allowResolve);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (callback);
		}

		/// <summary>
		/// <para>used to init GalvorioApiClient.</para>
		/// </summary>
		/// <java-name>
		/// init
		/// </java-name>
		[global::Android.Runtime.Register ("init", "(Landroid/app/Application;)V", "")]
		public unsafe void Init (global::Android.App.Application app)
		{
			const string __id = "init.(Landroid/app/Application;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Application is sent as Java null; the Java side decides how to handle it.
			__args [0] = new JniArgumentValue ((app == null) ? IntPtr.Zero : ((global::Java.Lang.Object) app).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (app);
		}

		/// <summary>
		/// <para>used to check isConnect.</para>
		/// </summary>
		/// <returns>
		/// <para>is Connect.</para>
		/// </returns>
		/// <java-name>
		/// isConnect
		/// </java-name>
		[global::Android.Runtime.Register ("isConnect", "(Lcom/galvorio/hms/api/GalvorioApiClient;)Z", "")]
		public unsafe bool IsConnect (global::Com.Galvorio.Hms.Api.GalvorioApiClient client)
		{
			const string __id = "isConnect.(Lcom/galvorio/hms/api/GalvorioApiClient;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((client == null) ? IntPtr.Zero : ((global::Java.Lang.Object) client).Handle);
			// The result is stored first so that the KeepAlive below still runs after the Java
			// call and before the value is returned.
			bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			GC.KeepAlive (client);
			return __rm;
		}

		[global::Android.Runtime.Register ("onActivityDestroyed", "(Landroid/app/Activity;Landroid/app/Activity;)V", "")]
		public unsafe void OnActivityDestroyed (global::Android.App.Activity activityDestroyed, global::Android.App.Activity activityNxt)
		{
			// Two-activity form from the destroyed-callback interface: the destroyed activity
			// comes first and the next one second, and either may be sent as Java null.
			const string __id = "onActivityDestroyed.(Landroid/app/Activity;Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((activityDestroyed == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityDestroyed).Handle);
			__args [1] = new JniArgumentValue ((activityNxt == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityNxt).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (activityDestroyed);
			GC.KeepAlive (activityNxt);
		}

		[global::Android.Runtime.Register ("onActivityPause", "(Landroid/app/Activity;)V", "")]
		public unsafe void OnActivityPause (global::Android.App.Activity activity)
		{
			// Pause event from the activity-pause callback interface, forwarded with the activity
			// handle unchanged.
			const string __id = "onActivityPause.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
		}

		[global::Android.Runtime.Register ("onActivityResume", "(Landroid/app/Activity;)V", "")]
		public unsafe void OnActivityResume (global::Android.App.Activity activity)
		{
			// Resume event from the activity-resume callback interface, forwarded with the
			// activity handle unchanged.
			const string __id = "onActivityResume.(Landroid/app/Activity;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (activity);
		}

		[global::Android.Runtime.Register ("onConnected", "()V", "")]
		public unsafe void OnConnected ()
		{
			// Connection callback with no arguments, so null is passed in place of an argument
			// array.
			const string __id = "onConnected.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[global::Android.Runtime.Register ("onConnectionFailed", "(Lcom/galvorio/hms/api/ConnectionResult;)V", "")]
		public unsafe void OnConnectionFailed (global::Com.Galvorio.Hms.Api.ConnectionResult result)
		{
			const string __id = "onConnectionFailed.(Lcom/galvorio/hms/api/ConnectionResult;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The result wraps the failure details and is kept alive until the Java call has read
			// it.
			__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (result);
		}

		[global::Android.Runtime.Register ("onConnectionSuspended", "(I)V", "")]
		public unsafe void OnConnectionSuspended (int cause)
		{
			const string __id = "onConnectionSuspended.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// cause is a plain int, so there is no managed wrapper to keep alive. InterfaceConsts
			// names three such causes.
			__args [0] = new JniArgumentValue (cause);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// <para>Register a callback of connection.</para>
		/// </summary>
		/// <java-name>
		/// registerClientConnect
		/// </java-name>
		[global::Android.Runtime.Register ("registerClientConnect", "(Lcom/galvorio/android/hms/agent/common/IClientConnectCallback;)V", "")]
		public unsafe void RegisterClientConnect (global::Com.Galvorio.Android.Hms.Agent.Common.IClientConnectCallback staticCallback)
		{
			const string __id = "registerClientConnect.(Lcom/galvorio/android/hms/agent/common/IClientConnectCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Takes a callback of the same interface as Connect, but without the allowResolve
			// flag; a null callback is sent as Java null.
			__args [0] = new JniArgumentValue ((staticCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) staticCallback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (staticCallback);
		}

		/// <summary>
		/// <para>Used to release.</para>
		/// </summary>
		/// <java-name>
		/// release
		/// </java-name>
		[global::Android.Runtime.Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			const string __id = "release.()V";
			// No arguments are sent; the Java implementation decides what is torn down.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <java-name>
		/// removeClientConnectCallback
		/// </java-name>
		[global::Android.Runtime.Register ("removeClientConnectCallback", "(Lcom/galvorio/android/hms/agent/common/IClientConnectCallback;)V", "")]
		public unsafe void RemoveClientConnectCallback (global::Com.Galvorio.Android.Hms.Agent.Common.IClientConnectCallback staticCallback)
		{
			const string __id = "removeClientConnectCallback.(Lcom/galvorio/android/hms/agent/common/IClientConnectCallback;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the callback handle just as RegisterClientConnect does.
			__args [0] = new JniArgumentValue ((staticCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) staticCallback).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (staticCallback);
		}

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every member above resolves
		/// through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/android/hms/agent/common/ApiClientMgr", typeof (ApiClientMgr));
	}
}
