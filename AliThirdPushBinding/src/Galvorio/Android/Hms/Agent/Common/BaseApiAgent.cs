/*
 * Lets managed code subclass a Java agent base class that is itself a client-connect callback.
 * Java calls to connect() and onConnect(int, client) reach managed code through handler methods
 * named in the Register attributes. Those handlers look up the managed object for the incoming
 * Java handle and call the virtual Connect or the abstract OnConnect. Subclasses must implement
 * OnConnect; Connect by default runs the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Android.Hms.Agent.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.android.hms.agent.common']/class[@name='BaseApiAgent']"
	[global::Android.Runtime.Register ("com/galvorio/android/hms/agent/common/BaseApiAgent", DoNotGenerateAcw=true)]
	public abstract class BaseApiAgent : global::Java.Lang.Object, global::Com.Galvorio.Android.Hms.Agent.Common.IClientConnectCallback {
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

		protected BaseApiAgent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Holds the native entry point for connect(), created once on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_connect;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Connect. The runtime calls it to obtain the native
		/// entry point, so the method name must stay in step with that attribute.
		/// </summary>
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Connect);
			return cb_connect;
		}

		static void n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for native__this without taking ownership of the JNI
			// reference, which belongs to the incoming call. The virtual call on the next line
			// then runs a subclass override if there is one.
			global::Com.Galvorio.Android.Hms.Agent.Common.BaseApiAgent __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Common.BaseApiAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Connect ();
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached entry point for onConnect, built the same way as cb_connect.
		/// </summary>
		static Delegate cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
#pragma warning disable 0169
		static Delegate GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler ()
		{
			if (cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ == null)
				cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_);
			return cb_onConnect_ILcom_galvorio_hms_api_GalvorioApiClient_;
		}

		static void n_OnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Galvorio.Android.Hms.Agent.Common.BaseApiAgent __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Android.Hms.Agent.Common.BaseApiAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p1 is wrapped with DoNotTransfer because its reference belongs to the incoming JNI
			// call; a Java null gives null. p0 is passed through unchanged.
			global::Com.Galvorio.Hms.Api.GalvorioApiClient p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Hms.Api.GalvorioApiClient> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnConnect (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.android.hms.agent.common']/class[@name='BaseApiAgent']/constructor[@name='BaseApiAgent' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseApiAgent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as BaseAgentActivity: a wrapper that already has a Java object
			// must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass get an instance of its own Java class;
				// FinishCreateInstance runs the Java constructor after the handle is set.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("connect", "()V", "GetConnectHandler")]
		protected virtual unsafe void Connect ()
		{
			// Calls the Java connect() for this object. Java.Interop switches to a non-virtual
			// call when the object is a managed subclass, so an override that calls base.Connect()
			// reaches Java and does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("connect.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.android.hms.agent.common']/class[@name='BaseApiAgent']/method[@name='onConnect' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.galvorio.hms.api.GalvorioApiClient']]"
		[global::Android.Runtime.Register ("onConnect", "(ILcom/galvorio/hms/api/GalvorioApiClient;)V", "GetOnConnect_ILcom_galvorio_hms_api_GalvorioApiClient_Handler")]
		public abstract void OnConnect (int p0, global::Com.Galvorio.Hms.Api.GalvorioApiClient p1);
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. The constructor and Connect
		/// resolve their Java members through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/android/hms/agent/common/BaseApiAgent", typeof (BaseApiAgent));
	}
}
