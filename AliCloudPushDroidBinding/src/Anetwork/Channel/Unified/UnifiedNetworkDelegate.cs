/*
 * Exposes a Java network-delegate class to C# as an abstract managed peer with two int constants,
 * an int field accessor and three request methods. C# calls to AsyncSend, GetConnection and
 * SyncSend pass argument handles to the Java virtual method through the shared _members table and
 * wrap the returned reference as a managed object. In the other direction, each Register attribute
 * names a Get...Handler method that builds and caches a delegate. Java calls then reach the
 * matching n_ method, which resolves managed peers for the receiver and arguments and dispatches
 * to the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Unified {
	// Metadata.xml XPath class reference: path="/api/package[@name='anetwork.channel.unified']/class[@name='UnifiedNetworkDelegate']"
	[global::Android.Runtime.RegisterAttribute ("anetwork/channel/unified/UnifiedNetworkDelegate", DoNotGenerateAcw=true)]
	public abstract class UnifiedNetworkDelegate : global::Anetwork.Channel.Aidl.RemoteNetworkStub {
		// Field name="DEGRADABLE"
		[Register ("DEGRADABLE")]
		public const int Degradable = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.unified']/class[@name='UnifiedNetworkDelegate']/field[@name='HTTP']"
		// Field name="HTTP"
		[Register ("HTTP")]
		public const int Http = (int) 0;
		/// <summary>
		/// Handle of the Java class object, taken from _members. The new modifier hides the base
		/// class's member of the same name so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType pair this class's Java handle with its managed type for
		/// the base peer logic.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (UnifiedNetworkDelegate); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this peer takes over the
		/// reference; UnifiedNetworkDelegateInvoker constructs through here.
		/// </summary>
		protected UnifiedNetworkDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its (Context) constructor. The base call passes
		/// IntPtr.Zero, so no Java object is bound until the body runs.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe UnifiedNetworkDelegate (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
			// A non-zero Handle means a Java object is already bound to this peer, so returning
			// here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is sent to Java as a null reference rather than throwing.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() is passed instead of the declared type, so a derived managed class gets
			// its own Java counterpart created.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			// The handle must be set before FinishCreateInstance, which completes construction on
			// the now-bound object using the same signature and arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		static Delegate cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first use and returns the cached one afterwards; the connector
		/// name in AsyncSend's Register attribute points here.
		/// </summary>
		static Delegate GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler ()
		{
			if (cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ == null)
				cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_);
			return cb_asyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_;
		}

		/// <summary>
		/// Entry point when Java calls asyncSend on this object. Peers are resolved with
		/// DoNotTransfer because the caller still owns these references. The managed result is
		/// handed back as a new local reference.
		/// </summary>
		static IntPtr n_AsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Anetwork.Channel.Unified.UnifiedNetworkDelegate __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Unified.UnifiedNetworkDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableNetworkListener> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// AsyncSend is virtual, so a managed subclass's override runs here instead of the Java
			// method.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AsyncSend (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.unified']/class[@name='UnifiedNetworkDelegate']/method[@name='asyncSend' and count(parameter)=2 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest'] and parameter[2][@type='anetwork.channel.aidl.ParcelableNetworkListener']]"
		[Register ("asyncSend", "(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;", "GetAsyncSend_Lanetwork_channel_aidl_ParcelableRequest_Lanetwork_channel_aidl_ParcelableNetworkListener_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IParcelableFuture AsyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0, global::Anetwork.Channel.Aidl.IParcelableNetworkListener p1)
		{
			// The Java method name plus its JNI signature form the key _members uses to look up
			// and cache the method ID.
			const string __id = "asyncSend.(Lanetwork/channel/aidl/ParcelableRequest;Lanetwork/channel/aidl/ParcelableNetworkListener;)Lanetwork/channel/aidl/ParcelableFuture;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the Java method virtually on this object, so a Java-side override is honoured.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned local reference to the wrapper, which then owns
			// its release.
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IParcelableFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as the asyncSend handler, for getConnection.
		/// </summary>
		static Delegate GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_getConnection_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		/// <summary>
		/// Java-to-managed path for getConnection. It resolves this object and the request without
		/// taking ownership, then returns the connection as a local reference.
		/// </summary>
		static IntPtr n_GetConnection_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Unified.UnifiedNetworkDelegate __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Unified.UnifiedNetworkDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConnection (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.unified']/class[@name='UnifiedNetworkDelegate']/method[@name='getConnection' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest']]"
		[Register ("getConnection", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;", "GetGetConnection_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.IConnection GetConnection (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			const string __id = "getConnection.(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/Connection;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null request becomes a null JNI argument.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.IConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the syncSend callback delegate named by SyncSend's Register
		/// attribute.
		/// </summary>
		static Delegate GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler ()
		{
			if (cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ == null)
				cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_);
			return cb_syncSend_Lanetwork_channel_aidl_ParcelableRequest_;
		}

		/// <summary>
		/// Java-to-managed path for syncSend. It resolves this object and the request without
		/// taking ownership, then returns the response as a local reference.
		/// </summary>
		static IntPtr n_SyncSend_Lanetwork_channel_aidl_ParcelableRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Anetwork.Channel.Unified.UnifiedNetworkDelegate __this = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Unified.UnifiedNetworkDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Anetwork.Channel.Aidl.ParcelableRequest p0 = global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.ParcelableRequest> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SyncSend (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='anetwork.channel.unified']/class[@name='UnifiedNetworkDelegate']/method[@name='syncSend' and count(parameter)=1 and parameter[1][@type='anetwork.channel.aidl.ParcelableRequest']]"
		[Register ("syncSend", "(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;", "GetSyncSend_Lanetwork_channel_aidl_ParcelableRequest_Handler")]
		public override unsafe global::Anetwork.Channel.Aidl.NetworkResponse SyncSend (global::Anetwork.Channel.Aidl.ParcelableRequest p0)
		{
			const string __id = "syncSend.(Lanetwork/channel/aidl/ParcelableRequest;)Lanetwork/channel/aidl/NetworkResponse;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The call is synchronous, so the response object comes straight back as a local
			// reference wrapped below.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Anetwork.Channel.Aidl.NetworkResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='anetwork.channel.unified']/class[@name='UnifiedNetworkDelegate']/field[@name='type']"
		[Register ("type")]
		public unsafe int Type {
			// Reads the Java int field "type" on every access, so the value always reflects the
			// Java object's current state.
			get {
				const string __id = "type.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Writes straight through to the Java field; nothing is cached on the managed side.
			set {
				const string __id = "type.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// One member table per Java class. It caches the method and field IDs found through the
		/// __id strings above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("anetwork/channel/unified/UnifiedNetworkDelegate", typeof (UnifiedNetworkDelegate));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	}
}
