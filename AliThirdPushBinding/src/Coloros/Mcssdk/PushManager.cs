/*
 * Wraps a Java push-service manager in a managed peer class. It has a singleton reached through
 * Instance, string and integer constants that mirror the Java class's static fields, and instance
 * members that forward to Java methods through the shared _members table by JNI name-and-signature
 * strings. A managed call packs its arguments into a stackalloc JniArgumentValue array, turns
 * strings and lists into local JNI references, makes the call and then releases those references.
 * The reverse path serves the virtual members: each has a lazily cached static delegate and an n_
 * method that Java reaches when a managed subclass overrides the member, turning JNI handles back
 * into managed objects before calling the override. The static members have no n_ method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Com.Coloros.Mcssdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']"
	[global::Android.Runtime.Register ("com/coloros/mcssdk/PushManager", DoNotGenerateAcw=true)]
	public class PushManager : global::Java.Lang.Object {

		/// <summary>
		/// Each constant copies the Java static field named in its Register attribute. C# const
		/// values are compiled into the code that uses them, so if a value changes here, every
		/// assembly that reads it must be rebuilt to see the change.
		/// </summary>
		[Register ("APP_PACKAGE")]
		public const string AppPackage = (string) "appPackage";

		/// <summary>
		/// Key name under which the event identifier is stored. The EVENT_ID_PUSH_* values below
		/// are the values that go with this key.
		/// </summary>
		[Register ("EVENT_ID")]
		public const string EventId = (string) "eventID";

		/// <summary>
		/// The event-identifier values from here to EventIdPushTransmit are plain strings, compared
		/// as they stand, so spelling and case must match the Java side exactly.
		/// </summary>
		[Register ("EVENT_ID_PUSH_CLICK")]
		public const string EventIdPushClick = (string) "push_click";

		[Register ("EVENT_ID_PUSH_DELETE")]
		public const string EventIdPushDelete = (string) "push_delete";

		[Register ("EVENT_ID_PUSH_EXCEPTION")]
		public const string EventIdPushException = (string) "push_exception";

		[Register ("EVENT_ID_PUSH_NO_SHOW")]
		public const string EventIdPushNoShow = (string) "push_no_show";

		[Register ("EVENT_ID_PUSH_SHOW")]
		public const string EventIdPushShow = (string) "push_show";

		[Register ("EVENT_ID_PUSH_TRANSMIT")]
		public const string EventIdPushTransmit = (string) "push_transmit";

		/// <summary>
		/// Package name string kept with the other Java constants. Nothing in this class reads it;
		/// it is exposed for callers.
		/// </summary>
		[Register ("MCS_PACKAGE")]
		public const string McsPackage = (string) "com.coloros.mcs";

		/// <summary>
		/// Intent action string mirrored from the Java field of the same registered name. It is
		/// exposed as a constant and is not used by any method in this class.
		/// </summary>
		[Register ("MCS_RECEIVE_SDK_ACTION")]
		public const string McsReceiveSdkAction = (string) "com.coloros.mcssdk.action.RECEIVE_SDK_MESSAGE";

		/// <summary>
		/// Integer constant copied as it stands from the Java field; this class never compares
		/// PushVersionCode against it, so any such check is the caller's job.
		/// </summary>
		[Register ("MCS_SUPPORT_VERSION")]
		public const int McsSupportVersion = (int) 1012;

		/// <summary>
		/// Keys and type values from here to Type form a second group of lookup strings.
		/// MessageType is the key, and MessageTypeApp, MessageTypeNoti and MessageTypeSptData are
		/// its possible values.
		/// </summary>
		[Register ("MESSAGE_ID")]
		public const string MessageId = (string) "messageID";

		[Register ("MESSAGE_TYPE")]
		public const string MessageType = (string) "messageType";

		[Register ("MESSAGE_TYPE_APP")]
		public const string MessageTypeApp = (string) "push_message";

		[Register ("MESSAGE_TYPE_NOTI")]
		public const string MessageTypeNoti = (string) "notification";

		[Register ("MESSAGE_TYPE_SPT_DATA")]
		public const string MessageTypeSptData = (string) "spt_data";

		/// <summary>
		/// Key name for a task identifier, kept next to MessageId and EventId so callers use the
		/// same spelling as the Java side.
		/// </summary>
		[Register ("TASK_ID")]
		public const string TaskId = (string) "taskID";

		[Register ("TYPE")]
		public const string Type = (string) "type";

		/// <summary>
		/// Raw JNI class handle taken from the cached peer type in _members. It is only as valid as
		/// that cached reference, so callers must not delete it or keep it past the type's
		/// lifetime.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table it uses to resolve the method and field
		/// IDs for this class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base runtime which Java class and managed type
		/// this binding declares. The runtime compares them with an instance's real type to tell a
		/// plain peer apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It must stay PushManager, the type registered in
		/// _members, or that comparison would misfire.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer says whether the new
		/// wrapper takes over javaReference, for example deleting a local ref after promoting it.
		/// With no public constructor, code obtains instances through Instance.
		/// </summary>
		protected PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single member table for the class, built once when the type is first used. The class
		/// path string must match the Java class exactly, because every JNI lookup below resolves
		/// against it. Each method key such as "getRegisterID.()Ljava/lang/String;" is the Java
		/// name, a dot and its JNI signature.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/coloros/mcssdk/PushManager", typeof (PushManager));

		/// <summary>
		/// Static singleton accessor. No managed state is kept here, so each read calls the Java
		/// getInstance again.
		/// </summary>
		public static unsafe global::Com.Coloros.Mcssdk.PushManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/coloros/mcssdk/PushManager;", "GetGetInstanceHandler")]
			get {
				// The Java method returns a local reference. TransferLocalRef hands that reference
				// to GetObject, which either reuses an existing managed wrapper for the same Java
				// object or makes one and takes over the reference. A null Java result gives a
				// null wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/coloros/mcssdk/PushManager;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getPushCallback override path. It stays null until Java first
		/// needs the handler, then keeps the delegate alive so the native side can keep calling it.
		/// </summary>
		static Delegate cb_getPushCallback;
		/// <summary>
		/// Connector named in the PushCallback getter's Register attribute. The runtime calls it by
		/// that name when a managed subclass overrides the getter.
		/// </summary>
		static Delegate GetGetPushCallbackHandler ()
		{
			// The check-then-assign is not locked. Two threads may each create a delegate, but
			// both wrap the same n_GetPushCallback, so either result works.
			if (cb_getPushCallback == null)
				cb_getPushCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushCallback);
			return cb_getPushCallback;
		}

		/// <summary>
		/// Entry point for Java calling getPushCallback on a managed subclass instance. It
		/// dispatches to the managed PushCallback getter, which may be an override.
		/// </summary>
		static IntPtr n_GetPushCallback (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller owns native__this; the wrapper must not delete
			// the reference.
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed callback is turned into a new local JNI reference, which becomes the
			// Java method's return value and is owned by the Java side from then on.
			return JNIEnv.ToLocalJniHandle (__this.PushCallback);
		}

		/// <summary>
		/// Cached delegate for the setPushCallback override path, created lazily in the same way as
		/// cb_getPushCallback.
		/// </summary>
		static Delegate cb_setPushCallback_Lcom_coloros_mcssdk_callback_PushCallback_;
		/// <summary>
		/// Connector named by the PushCallback setter's Register attribute.
		/// </summary>
		static Delegate GetSetPushCallback_Lcom_coloros_mcssdk_callback_PushCallback_Handler ()
		{
			// Same unlocked lazy creation as above. A duplicate delegate from a race is harmless
			// because both wrap the same static method.
			if (cb_setPushCallback_Lcom_coloros_mcssdk_callback_PushCallback_ == null)
				cb_setPushCallback_Lcom_coloros_mcssdk_callback_PushCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushCallback_Lcom_coloros_mcssdk_callback_PushCallback_);
			return cb_setPushCallback_Lcom_coloros_mcssdk_callback_PushCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for setPushCallback. native_p0 is the callback object Java passed
		/// in.
		/// </summary>
		static void n_SetPushCallback_Lcom_coloros_mcssdk_callback_PushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver and argument handles both belong to the JNI caller, so neither
			// GetObject call takes ownership.
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java callback into a managed IPushCallback. A null handle gives null,
			// so assigning it below clears the managed value.
			global::Com.Coloros.Mcssdk.Callback.IPushCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.IPushCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so a subclass override sees the value.
			__this.PushCallback = p0;
		}

		/// <summary>
		/// Reads and writes the callback object held on the Java side; this class stores nothing
		/// itself. Register also takes a callback argument, so the value read here may have been
		/// supplied that way rather than through this setter.
		/// </summary>
		public virtual unsafe global::Com.Coloros.Mcssdk.Callback.IPushCallback PushCallback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getPushCallback' and count(parameter)=0]"
			[Register ("getPushCallback", "()Lcom/coloros/mcssdk/callback/PushCallback;", "GetGetPushCallbackHandler")]
			get {
				// The Java getter's local reference is handed to GetObject with TransferLocalRef,
				// so no manual DeleteLocalRef is needed. An existing managed wrapper for the same
				// Java object is reused.
				return global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.IPushCallback> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPushCallback.()Lcom/coloros/mcssdk/callback/PushCallback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='setPushCallback' and count(parameter)=1 and parameter[1][@type='com.coloros.mcssdk.callback.PushCallback']]"
			[Register ("setPushCallback", "(Lcom/coloros/mcssdk/callback/PushCallback;)V", "GetSetPushCallback_Lcom_coloros_mcssdk_callback_PushCallback_Handler")]
			set {
				// A one-slot argument buffer on the stack; its size and slot order must match the
				// (PushCallback)V signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object means an IPushCallback implementation that does not
				// derive from Java.Lang.Object throws InvalidCastException here. A null value is
				// passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The handle is borrowed from the managed wrapper and not duplicated, so nothing
				// is deleted afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPushCallback.(Lcom/coloros/mcssdk/callback/PushCallback;)V", this, __args);
				// Keeps the wrapper reachable until the Java call returns; otherwise the GC could
				// finalize it and release the handle the call is still using.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the getPushVersionCode override path.
		/// </summary>
		static Delegate cb_getPushVersionCode;
		/// <summary>
		/// Connector named in PushVersionCode's Register attribute.
		/// </summary>
		static Delegate GetGetPushVersionCodeHandler ()
		{
			if (cb_getPushVersionCode == null)
				cb_getPushVersionCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPushVersionCode);
			return cb_getPushVersionCode;
		}

		/// <summary>
		/// The int crosses JNI unchanged, so there is no handle conversion and nothing to release.
		/// </summary>
		static int n_GetPushVersionCode (IntPtr jnienv, IntPtr native__this)
		{
			// Borrowed receiver handle, as in the other n_ methods.
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PushVersionCode;
		}

		/// <summary>
		/// Read-only int taken straight from the Java getter on each access; nothing is cached.
		/// </summary>
		public virtual unsafe int PushVersionCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getPushVersionCode' and count(parameter)=0]"
			[Register ("getPushVersionCode", "()I", "GetGetPushVersionCodeHandler")]
			get {
				// InvokeVirtualInt32Method returns the Java int directly; no reference is created,
				// so none needs to be freed.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPushVersionCode.()I", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the getPushVersionName override path.
		/// </summary>
		static Delegate cb_getPushVersionName;
		/// <summary>
		/// Connector named in PushVersionName's Register attribute.
		/// </summary>
		static Delegate GetGetPushVersionNameHandler ()
		{
			if (cb_getPushVersionName == null)
				cb_getPushVersionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPushVersionName);
			return cb_getPushVersionName;
		}

		/// <summary>
		/// Java-to-managed entry for getPushVersionName. The managed string is converted to a new
		/// Java string for the return value.
		/// </summary>
		static IntPtr n_GetPushVersionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a local reference that the JNI caller receives and owns, so this
			// method does not delete it.
			return JNIEnv.NewString (__this.PushVersionName);
		}

		/// <summary>
		/// Read-only string fetched from Java on each access.
		/// </summary>
		public virtual unsafe string PushVersionName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getPushVersionName' and count(parameter)=0]"
			[Register ("getPushVersionName", "()Ljava/lang/String;", "GetGetPushVersionNameHandler")]
			get {
				// GetString with TransferLocalRef copies the Java string into a managed string and
				// releases the local reference it was given. A null Java string becomes null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPushVersionName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getRegisterID override path.
		/// </summary>
		static Delegate cb_getRegisterID;
		/// <summary>
		/// Connector named by the RegisterID getter's Register attribute.
		/// </summary>
		static Delegate GetGetRegisterIDHandler ()
		{
			if (cb_getRegisterID == null)
				cb_getRegisterID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegisterID);
			return cb_getRegisterID;
		}

		/// <summary>
		/// Java-to-managed entry for getRegisterID, returning the managed value as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetRegisterID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned local reference passes to the JNI caller, so it is not deleted here.
			return JNIEnv.NewString (__this.RegisterID);
		}

		/// <summary>
		/// Cached delegate for the setRegisterID override path.
		/// </summary>
		static Delegate cb_setRegisterID_Ljava_lang_String_;
		/// <summary>
		/// Connector named by the RegisterID setter's Register attribute.
		/// </summary>
		static Delegate GetSetRegisterID_Ljava_lang_String_Handler ()
		{
			if (cb_setRegisterID_Ljava_lang_String_ == null)
				cb_setRegisterID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRegisterID_Ljava_lang_String_);
			return cb_setRegisterID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setRegisterID; the Java string argument is copied into a
		/// managed string first.
		/// </summary>
		static void n_SetRegisterID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the JNI caller still owns native_p0; GetString only reads it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterID = p0;
		}

		/// <summary>
		/// Reads and writes the registration ID held on the Java side; this class keeps no copy.
		/// </summary>
		public virtual unsafe string RegisterID {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getRegisterID' and count(parameter)=0]"
			[Register ("getRegisterID", "()Ljava/lang/String;", "GetGetRegisterIDHandler")]
			get {
				// Same pattern as PushVersionName: the local reference goes to GetString, which
				// reads it and frees it.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRegisterID.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='setRegisterID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setRegisterID", "(Ljava/lang/String;)V", "GetSetRegisterID_Ljava_lang_String_Handler")]
			set {
				// The Java string is created before the try, so the finally always has a handle to
				// release once the call has been attempted.
				IntPtr native_p0 = JNIEnv.NewString (value);
				// The try/finally frees the local reference even if the Java call throws, so
				// repeated sets do not fill the local reference table.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setRegisterID.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released at once because only this call uses the string.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getSDKVersion override path.
		/// </summary>
		static Delegate cb_getSDKVersion;
		/// <summary>
		/// Connector named in SDKVersion's Register attribute.
		/// </summary>
		static Delegate GetGetSDKVersionHandler ()
		{
			if (cb_getSDKVersion == null)
				cb_getSDKVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSDKVersion);
			return cb_getSDKVersion;
		}

		/// <summary>
		/// Java-to-managed entry for getSDKVersion, returning a new Java string made from the
		/// managed value.
		/// </summary>
		static IntPtr n_GetSDKVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SDKVersion);
		}

		/// <summary>
		/// Read-only string fetched from Java on every read.
		/// </summary>
		public virtual unsafe string SDKVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getSDKVersion' and count(parameter)=0]"
			[Register ("getSDKVersion", "()Ljava/lang/String;", "GetGetSDKVersionHandler")]
			get {
				// The local reference is consumed and freed by GetString, as in the other string
				// getters.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSDKVersion.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the clearNotificationType override path.
		/// </summary>
		static Delegate cb_clearNotificationType;
		/// <summary>
		/// Connector named in ClearNotificationType's Register attribute.
		/// </summary>
		static Delegate GetClearNotificationTypeHandler ()
		{
			if (cb_clearNotificationType == null)
				cb_clearNotificationType = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearNotificationType);
			return cb_clearNotificationType;
		}

		/// <summary>
		/// Java-to-managed entry for clearNotificationType. There are no arguments to convert, only
		/// the borrowed receiver.
		/// </summary>
		static void n_ClearNotificationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearNotificationType ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='clearNotificationType' and count(parameter)=0]"
		[Register ("clearNotificationType", "()V", "GetClearNotificationTypeHandler")]
		public virtual unsafe void ClearNotificationType ()
		{
			// A null argument pointer is enough for a no-argument ()V method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clearNotificationType.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getAliases override path. Its type is Action, matching the void
		/// return of the Java method.
		/// </summary>
		static Delegate cb_getAliases;
		/// <summary>
		/// Connector named in GetAliases' Register attribute.
		/// </summary>
		static Delegate GetGetAliasesHandler ()
		{
			if (cb_getAliases == null)
				cb_getAliases = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetAliases);
			return cb_getAliases;
		}

		/// <summary>
		/// Java-to-managed entry for getAliases; it dispatches to the virtual managed method and
		/// returns nothing.
		/// </summary>
		static void n_GetAliases (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetAliases ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getAliases' and count(parameter)=0]"
		[Register ("getAliases", "()V", "GetGetAliasesHandler")]
		public virtual unsafe void GetAliases ()
		{
			// The Java method is declared ()V, so despite the "Get" name this call gives the
			// caller no value.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getAliases.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getNotificationStatus override path.
		/// </summary>
		static Delegate cb_getNotificationStatus;
		/// <summary>
		/// Connector named in GetNotificationStatus' Register attribute.
		/// </summary>
		static Delegate GetGetNotificationStatusHandler ()
		{
			if (cb_getNotificationStatus == null)
				cb_getNotificationStatus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetNotificationStatus);
			return cb_getNotificationStatus;
		}

		/// <summary>
		/// Java-to-managed entry for getNotificationStatus; no arguments and no result.
		/// </summary>
		static void n_GetNotificationStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetNotificationStatus ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getNotificationStatus' and count(parameter)=0]"
		[Register ("getNotificationStatus", "()V", "GetGetNotificationStatusHandler")]
		public virtual unsafe void GetNotificationStatus ()
		{
			// Declared ()V on the Java side, so nothing is returned to the managed caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getNotificationStatus.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getPushStatus override path.
		/// </summary>
		static Delegate cb_getPushStatus;
		/// <summary>
		/// Connector named in GetPushStatus' Register attribute.
		/// </summary>
		static Delegate GetGetPushStatusHandler ()
		{
			if (cb_getPushStatus == null)
				cb_getPushStatus = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetPushStatus);
			return cb_getPushStatus;
		}

		/// <summary>
		/// Java-to-managed entry for getPushStatus; no arguments and no result.
		/// </summary>
		static void n_GetPushStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetPushStatus ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getPushStatus' and count(parameter)=0]"
		[Register ("getPushStatus", "()V", "GetGetPushStatusHandler")]
		public virtual unsafe void GetPushStatus ()
		{
			// Another void Java call with a getter-style name; the managed method returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getPushStatus.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getPushTime override path.
		/// </summary>
		static Delegate cb_getPushTime;
		/// <summary>
		/// Connector named in GetPushTime' Register attribute.
		/// </summary>
		static Delegate GetGetPushTimeHandler ()
		{
			if (cb_getPushTime == null)
				cb_getPushTime = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetPushTime);
			return cb_getPushTime;
		}

		/// <summary>
		/// Java-to-managed entry for getPushTime; no arguments and no result.
		/// </summary>
		static void n_GetPushTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetPushTime ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getPushTime' and count(parameter)=0]"
		[Register ("getPushTime", "()V", "GetGetPushTimeHandler")]
		public virtual unsafe void GetPushTime ()
		{
			// Void Java call; the schedule set by SetPushTime is not read back by this method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getPushTime.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getRegister override path.
		/// </summary>
		static Delegate cb_getRegister;
		/// <summary>
		/// Connector named in GetRegister's Register attribute.
		/// </summary>
		static Delegate GetGetRegisterHandler ()
		{
			if (cb_getRegister == null)
				cb_getRegister = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetRegister);
			return cb_getRegister;
		}

		/// <summary>
		/// Java-to-managed entry for getRegister; no arguments and no result.
		/// </summary>
		static void n_GetRegister (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetRegister ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getRegister' and count(parameter)=0]"
		[Register ("getRegister", "()V", "GetGetRegisterHandler")]
		public virtual unsafe void GetRegister ()
		{
			// Declared ()V in Java. It is unrelated to the RegisterID property, which does return
			// a string.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getRegister.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getTags override path.
		/// </summary>
		static Delegate cb_getTags;
		/// <summary>
		/// Connector named in GetTags' Register attribute.
		/// </summary>
		static Delegate GetGetTagsHandler ()
		{
			if (cb_getTags == null)
				cb_getTags = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetTags);
			return cb_getTags;
		}

		/// <summary>
		/// Java-to-managed entry for getTags; no arguments and no result.
		/// </summary>
		static void n_GetTags (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetTags ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getTags' and count(parameter)=0]"
		[Register ("getTags", "()V", "GetGetTagsHandler")]
		public virtual unsafe void GetTags ()
		{
			// Void Java call; tags given to SetTags are not returned here.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getTags.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getUserAccounts override path.
		/// </summary>
		static Delegate cb_getUserAccounts;
		/// <summary>
		/// Connector named in GetUserAccounts' Register attribute.
		/// </summary>
		static Delegate GetGetUserAccountsHandler ()
		{
			if (cb_getUserAccounts == null)
				cb_getUserAccounts = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetUserAccounts);
			return cb_getUserAccounts;
		}

		/// <summary>
		/// Java-to-managed entry for getUserAccounts; no arguments and no result.
		/// </summary>
		static void n_GetUserAccounts (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetUserAccounts ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='getUserAccounts' and count(parameter)=0]"
		[Register ("getUserAccounts", "()V", "GetGetUserAccountsHandler")]
		public virtual unsafe void GetUserAccounts ()
		{
			// Void Java call with no arguments, like the other "Get" methods above.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getUserAccounts.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='isSupportPush' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isSupportPush", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsSupportPush (global::Android.Content.Context p0)
		{
			// Static method: it is dispatched through StaticMethods with no receiver, and its
			// Register attribute names no connector because statics cannot be overridden.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context becomes a zero handle, so Java receives null rather than the call
			// failing on the managed side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java boolean is returned as a C# bool with no handle to release.
			bool __ret = _members.StaticMethods.InvokeBooleanMethod ("isSupportPush.(Landroid/content/Context;)Z", __args);
			// Keeps the context wrapper alive until after the call, so its handle cannot be
			// finalized during the call.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the openNotificationSettings override path.
		/// </summary>
		static Delegate cb_openNotificationSettings;
		/// <summary>
		/// Connector named in OpenNotificationSettings' Register attribute.
		/// </summary>
		static Delegate GetOpenNotificationSettingsHandler ()
		{
			if (cb_openNotificationSettings == null)
				cb_openNotificationSettings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenNotificationSettings);
			return cb_openNotificationSettings;
		}

		/// <summary>
		/// Java-to-managed entry for openNotificationSettings; no arguments and no result.
		/// </summary>
		static void n_OpenNotificationSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenNotificationSettings ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='openNotificationSettings' and count(parameter)=0]"
		[Register ("openNotificationSettings", "()V", "GetOpenNotificationSettingsHandler")]
		public virtual unsafe void OpenNotificationSettings ()
		{
			// No-argument void call; any effect happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("openNotificationSettings.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the pausePush override path.
		/// </summary>
		static Delegate cb_pausePush;
		/// <summary>
		/// Connector named in PausePush's Register attribute.
		/// </summary>
		static Delegate GetPausePushHandler ()
		{
			if (cb_pausePush == null)
				cb_pausePush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PausePush);
			return cb_pausePush;
		}

		/// <summary>
		/// Java-to-managed entry for pausePush.
		/// </summary>
		static void n_PausePush (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PausePush ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='pausePush' and count(parameter)=0]"
		[Register ("pausePush", "()V", "GetPausePushHandler")]
		public virtual unsafe void PausePush ()
		{
			// Paired in name with ResumePush. This wrapper keeps no paused flag, so repeated or
			// unmatched calls go straight to Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("pausePush.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the four-argument register override path. The long name encodes the
		/// JNI signature so it cannot clash with the no-argument getRegister handler.
		/// </summary>
		static Delegate cb_register_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_coloros_mcssdk_callback_PushCallback_;
		/// <summary>
		/// Connector named in Register's attribute. The delegate type has six IntPtr parameters:
		/// environment, receiver and the four Java arguments.
		/// </summary>
		static Delegate GetRegister_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_coloros_mcssdk_callback_PushCallback_Handler ()
		{
			if (cb_register_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_coloros_mcssdk_callback_PushCallback_ == null)
				cb_register_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_coloros_mcssdk_callback_PushCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Register_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_coloros_mcssdk_callback_PushCallback_);
			return cb_register_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_coloros_mcssdk_callback_PushCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for register. It converts each of the four JNI arguments to its
		/// managed form and calls the virtual Register.
		/// </summary>
		static void n_Register_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_coloros_mcssdk_callback_PushCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// Every handle here belongs to the JNI caller, so each conversion uses DoNotTransfer.
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context handle is wrapped; null gives null.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied into managed strings without freeing the caller's
			// references.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The callback handle is resolved to IPushCallback, reusing an existing wrapper if
			// there is one.
			global::Com.Coloros.Mcssdk.Callback.IPushCallback p3 = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.Callback.IPushCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method so a subclass override receives the converted
			// values.
			__this.Register (p0, p1, p2, p3);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='register' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.coloros.mcssdk.callback.PushCallback']]"
		[Register ("register", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/coloros/mcssdk/callback/PushCallback;)V", "GetRegister_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Lcom_coloros_mcssdk_callback_PushCallback_Handler")]
		public virtual unsafe void Register (global::Android.Content.Context p0, string p1, string p2, global::Com.Coloros.Mcssdk.Callback.IPushCallback p3)
		{
			// Both strings are converted before the try, so the finally can free whichever handles
			// were made once the call has begun.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Four slots in signature order: Context, String, String, PushCallback. Reordering
				// them would pass arguments to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null context becomes a zero handle and reaches Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The callback must derive from Java.Lang.Object or the cast throws
				// InvalidCastException before the Java call.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("register.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/coloros/mcssdk/callback/PushCallback;)V", this, __args);
			} finally {
				// Only the two strings were created here, so only those local references are
				// deleted; the context and callback handles stay owned by their wrappers.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				// The KeepAlive calls sit in the finally, so the wrappers stay reachable until the
				// Java call has fully returned, even if it throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for the resumePush override path.
		/// </summary>
		static Delegate cb_resumePush;
		/// <summary>
		/// Connector named in ResumePush's Register attribute.
		/// </summary>
		static Delegate GetResumePushHandler ()
		{
			if (cb_resumePush == null)
				cb_resumePush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumePush);
			return cb_resumePush;
		}

		/// <summary>
		/// Java-to-managed entry for resumePush.
		/// </summary>
		static void n_ResumePush (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumePush ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='resumePush' and count(parameter)=0]"
		[Register ("resumePush", "()V", "GetResumePushHandler")]
		public virtual unsafe void ResumePush ()
		{
			// No-argument void call, the counterpart of PausePush in name.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resumePush.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the setAliases override path.
		/// </summary>
		static Delegate cb_setAliases_Ljava_util_List_;
		/// <summary>
		/// Connector named in SetAliases' Register attribute.
		/// </summary>
		static Delegate GetSetAliases_Ljava_util_List_Handler ()
		{
			if (cb_setAliases_Ljava_util_List_ == null)
				cb_setAliases_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAliases_Ljava_util_List_);
			return cb_setAliases_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setAliases; the Java list is exposed as IList&lt;string&gt;
		/// before dispatch.
		/// </summary>
		static void n_SetAliases_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle wraps the caller's java.util.List without taking its reference; a null
			// handle gives null.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAliases (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='setAliases' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setAliases", "(Ljava/util/List;)V", "GetSetAliases_Ljava_util_List_Handler")]
		public virtual unsafe void SetAliases (global::System.Collections.Generic.IList<string> p0)
		{
			// ToLocalJniHandle yields a local reference to a Java list for the managed list.
			// Whatever it makes is released in the finally below.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			// The try/finally frees the list reference even when the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAliases.(Ljava/util/List;)V", this, __args);
			} finally {
				// Frees the list's local reference; the Java side must not keep the raw handle
				// after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed list reachable until the call and cleanup are done.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setAppKeySecret override path.
		/// </summary>
		static Delegate cb_setAppKeySecret_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Connector named in SetAppKeySecret's Register attribute.
		/// </summary>
		static Delegate GetSetAppKeySecret_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setAppKeySecret_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setAppKeySecret_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAppKeySecret_Ljava_lang_String_Ljava_lang_String_);
			return cb_setAppKeySecret_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setAppKeySecret; both string arguments are copied to managed
		/// strings.
		/// </summary>
		static void n_SetAppKeySecret_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Borrowed receiver, as in every n_ method.
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetAppKeySecret (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='setAppKeySecret' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setAppKeySecret", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetAppKeySecret_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAppKeySecret (string p0, string p1)
		{
			// Two Java strings are created and passed in order: p0 then p1, matching the
			// (String;String)V signature.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots, one per string parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAppKeySecret.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both local references are freed in the finally whether or not the call succeeds.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the setNotificationType override path.
		/// </summary>
		static Delegate cb_setNotificationType_I;
		/// <summary>
		/// Connector named in SetNotificationType's Register attribute.
		/// </summary>
		static Delegate GetSetNotificationType_IHandler ()
		{
			if (cb_setNotificationType_I == null)
				cb_setNotificationType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNotificationType_I);
			return cb_setNotificationType_I;
		}

		/// <summary>
		/// The int arrives by value from JNI, so no conversion is needed before dispatch.
		/// </summary>
		static void n_SetNotificationType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual managed method so overrides receive the int.
			__this.SetNotificationType (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='setNotificationType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setNotificationType", "(I)V", "GetSetNotificationType_IHandler")]
		public virtual unsafe void SetNotificationType (int p0)
		{
			// One slot holding the raw int; ints need no handle management.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The value is passed to Java as it stands; this wrapper does no range checks, so any
			// rules on its value are applied by the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNotificationType.(I)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the setPushTime override path. The IIII suffix stands for the four
		/// trailing int parameters in the JNI signature.
		/// </summary>
		static Delegate cb_setPushTime_Ljava_util_List_IIII;
		/// <summary>
		/// Connector named in SetPushTime's Register attribute.
		/// </summary>
		static Delegate GetSetPushTime_Ljava_util_List_IIIIHandler ()
		{
			if (cb_setPushTime_Ljava_util_List_IIII == null)
				cb_setPushTime_Ljava_util_List_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, int, int>) n_SetPushTime_Ljava_util_List_IIII);
			return cb_setPushTime_Ljava_util_List_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for setPushTime: one list handle followed by four ints passed by
		/// value.
		/// </summary>
		static void n_SetPushTime_Ljava_util_List_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list holds boxed Java.Lang.Integer elements, not C# ints, matching the
			// java.util.List parameter.
			global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPushTime (p0, p1, p2, p3, p4);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='setPushTime' and count(parameter)=5 and parameter[1][@type='java.util.List'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setPushTime", "(Ljava/util/List;IIII)V", "GetSetPushTime_Ljava_util_List_IIIIHandler")]
		public virtual unsafe void SetPushTime (global::System.Collections.Generic.IList<global::Java.Lang.Integer> p0, int p1, int p2, int p3, int p4)
		{
			// The element type must stay Java.Lang.Integer for the Java side to receive Integer
			// objects; only the list handle needs releasing afterwards.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p0);
			try {
				// Five slots in signature order: the list, then p1 through p4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				// The four ints are stored in order; swapping them would silently change what Java
				// receives, since all four have the same type.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// The call blocks until the Java method returns, before the list reference is
				// freed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPushTime.(Ljava/util/List;IIII)V", this, __args);
			} finally {
				// Only the list was turned into a local reference, so it is the only handle
				// deleted.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed list alive until after cleanup.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setTags override path.
		/// </summary>
		static Delegate cb_setTags_Ljava_util_List_;
		/// <summary>
		/// Connector named in SetTags' Register attribute.
		/// </summary>
		static Delegate GetSetTags_Ljava_util_List_Handler ()
		{
			if (cb_setTags_Ljava_util_List_ == null)
				cb_setTags_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTags_Ljava_util_List_);
			return cb_setTags_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setTags; same list handling as setAliases.
		/// </summary>
		static void n_SetTags_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's list without taking ownership.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTags (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='setTags' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setTags", "(Ljava/util/List;)V", "GetSetTags_Ljava_util_List_Handler")]
		public virtual unsafe void SetTags (global::System.Collections.Generic.IList<string> p0)
		{
			// Same list conversion and release pattern as SetAliases.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTags.(Ljava/util/List;)V", this, __args);
			} finally {
				// The local reference is freed in the finally so repeated calls do not build up
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setUserAccount override path.
		/// </summary>
		static Delegate cb_setUserAccount_Ljava_lang_String_;
		/// <summary>
		/// Connector named in SetUserAccount's Register attribute.
		/// </summary>
		static Delegate GetSetUserAccount_Ljava_lang_String_Handler ()
		{
			if (cb_setUserAccount_Ljava_lang_String_ == null)
				cb_setUserAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserAccount_Ljava_lang_String_);
			return cb_setUserAccount_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setUserAccount; the single string is copied before dispatch.
		/// </summary>
		static void n_SetUserAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUserAccount (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='setUserAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserAccount", "(Ljava/lang/String;)V", "GetSetUserAccount_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUserAccount (string p0)
		{
			// Single-string form; SetUserAccounts below takes a list instead and goes to a
			// separate Java method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserAccount.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string's local reference after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setUserAccounts override path.
		/// </summary>
		static Delegate cb_setUserAccounts_Ljava_util_List_;
		/// <summary>
		/// Connector named in SetUserAccounts' Register attribute.
		/// </summary>
		static Delegate GetSetUserAccounts_Ljava_util_List_Handler ()
		{
			if (cb_setUserAccounts_Ljava_util_List_ == null)
				cb_setUserAccounts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUserAccounts_Ljava_util_List_);
			return cb_setUserAccounts_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for setUserAccounts; the list is wrapped and passed on.
		/// </summary>
		static void n_SetUserAccounts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUserAccounts (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='setUserAccounts' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setUserAccounts", "(Ljava/util/List;)V", "GetSetUserAccounts_Ljava_util_List_Handler")]
		public virtual unsafe void SetUserAccounts (global::System.Collections.Generic.IList<string> p0)
		{
			// Converts the managed list to a local Java list reference, released below.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUserAccounts.(Ljava/util/List;)V", this, __args);
			} finally {
				// Release and KeepAlive follow the same order as the other list setters.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='statisticMessage' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.coloros.mcssdk.mode.AppMessage'] and parameter[3][@type='java.lang.String']]"
		[Register ("statisticMessage", "(Landroid/content/Context;Lcom/coloros/mcssdk/mode/AppMessage;Ljava/lang/String;)V", "")]
		public static unsafe void StatisticMessage (global::Android.Content.Context p0, global::Com.Coloros.Mcssdk.Mode.AppMessage p1, string p2)
		{
			// First overload of the static statisticMessage. The JNI signature picks the Java
			// overload that takes AppMessage, so choosing the managed overload chooses the Java
			// one.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots: context, message and string, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null message becomes a zero handle, which Java receives as null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// StaticMethods is used because the Java method is static; there is no receiver
				// instance.
				_members.StaticMethods.InvokeVoidMethod ("statisticMessage.(Landroid/content/Context;Lcom/coloros/mcssdk/mode/AppMessage;Ljava/lang/String;)V", __args);
			} finally {
				// Only the string was created here, so only it is deleted; the two wrappers are
				// kept alive until after the call.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='statisticMessage' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.coloros.mcssdk.mode.SptDataMessage'] and parameter[3][@type='java.lang.String']]"
		[Register ("statisticMessage", "(Landroid/content/Context;Lcom/coloros/mcssdk/mode/SptDataMessage;Ljava/lang/String;)V", "")]
		public static unsafe void StatisticMessage (global::Android.Content.Context p0, global::Com.Coloros.Mcssdk.Mode.SptDataMessage p1, string p2)
		{
			// Second overload, identical except that the JNI signature names SptDataMessage. The
			// compile-time type of p1 decides which Java method runs.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				// Same static dispatch as the AppMessage overload, with the other signature
				// string.
				_members.StaticMethods.InvokeVoidMethod ("statisticMessage.(Landroid/content/Context;Lcom/coloros/mcssdk/mode/SptDataMessage;Ljava/lang/String;)V", __args);
			} finally {
				// Cleanup mirrors the first overload: free the string, then keep both wrappers
				// reachable.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the unRegister override path.
		/// </summary>
		static Delegate cb_unRegister;
		/// <summary>
		/// Connector named in UnRegister's Register attribute.
		/// </summary>
		static Delegate GetUnRegisterHandler ()
		{
			if (cb_unRegister == null)
				cb_unRegister = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnRegister);
			return cb_unRegister;
		}

		/// <summary>
		/// Java-to-managed entry for unRegister; no arguments and no result.
		/// </summary>
		static void n_UnRegister (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnRegister ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='unRegister' and count(parameter)=0]"
		[Register ("unRegister", "()V", "GetUnRegisterHandler")]
		public virtual unsafe void UnRegister ()
		{
			// No-argument void call. The wrapper does not touch RegisterID or PushCallback itself;
			// any reset happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unRegister.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the unsetAlias override path.
		/// </summary>
		static Delegate cb_unsetAlias_Ljava_lang_String_;
		/// <summary>
		/// Connector named in UnsetAlias' Register attribute.
		/// </summary>
		static Delegate GetUnsetAlias_Ljava_lang_String_Handler ()
		{
			if (cb_unsetAlias_Ljava_lang_String_ == null)
				cb_unsetAlias_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnsetAlias_Ljava_lang_String_);
			return cb_unsetAlias_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for unsetAlias; the alias string is copied before dispatch.
		/// </summary>
		static void n_UnsetAlias_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnsetAlias (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='unsetAlias' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unsetAlias", "(Ljava/lang/String;)V", "GetUnsetAlias_Ljava_lang_String_Handler")]
		public virtual unsafe void UnsetAlias (string p0)
		{
			// Single-alias form; UnsetAliases below takes a list and maps to a different Java
			// method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unsetAlias.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string's local reference in every case.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the unsetAliases override path.
		/// </summary>
		static Delegate cb_unsetAliases_Ljava_util_List_;
		/// <summary>
		/// Connector named in UnsetAliases' Register attribute.
		/// </summary>
		static Delegate GetUnsetAliases_Ljava_util_List_Handler ()
		{
			if (cb_unsetAliases_Ljava_util_List_ == null)
				cb_unsetAliases_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnsetAliases_Ljava_util_List_);
			return cb_unsetAliases_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for unsetAliases; the Java list is wrapped as IList&lt;string&gt;.
		/// </summary>
		static void n_UnsetAliases_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnsetAliases (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='unsetAliases' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("unsetAliases", "(Ljava/util/List;)V", "GetUnsetAliases_Ljava_util_List_Handler")]
		public virtual unsafe void UnsetAliases (global::System.Collections.Generic.IList<string> p0)
		{
			// List counterpart of SetAliases, with the same conversion and release steps.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unsetAliases.(Ljava/util/List;)V", this, __args);
			} finally {
				// The list reference is deleted and the managed list kept alive, as in the other
				// list methods.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the unsetTags override path.
		/// </summary>
		static Delegate cb_unsetTags_Ljava_util_List_;
		/// <summary>
		/// Connector named in UnsetTags' Register attribute.
		/// </summary>
		static Delegate GetUnsetTags_Ljava_util_List_Handler ()
		{
			if (cb_unsetTags_Ljava_util_List_ == null)
				cb_unsetTags_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnsetTags_Ljava_util_List_);
			return cb_unsetTags_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for unsetTags.
		/// </summary>
		static void n_UnsetTags_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnsetTags (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='unsetTags' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("unsetTags", "(Ljava/util/List;)V", "GetUnsetTags_Ljava_util_List_Handler")]
		public virtual unsafe void UnsetTags (global::System.Collections.Generic.IList<string> p0)
		{
			// Counterpart of SetTags, converting the list the same way.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unsetTags.(Ljava/util/List;)V", this, __args);
			} finally {
				// Releases the list reference once the call ends.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the unsetUserAccounts override path.
		/// </summary>
		static Delegate cb_unsetUserAccounts_Ljava_util_List_;
		/// <summary>
		/// Connector named in UnsetUserAccounts' Register attribute.
		/// </summary>
		static Delegate GetUnsetUserAccounts_Ljava_util_List_Handler ()
		{
			if (cb_unsetUserAccounts_Ljava_util_List_ == null)
				cb_unsetUserAccounts_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnsetUserAccounts_Ljava_util_List_);
			return cb_unsetUserAccounts_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for unsetUserAccounts; the list is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_UnsetUserAccounts_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Coloros.Mcssdk.PushManager __this = global::Java.Lang.Object.GetObject<global::Com.Coloros.Mcssdk.PushManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnsetUserAccounts (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.coloros.mcssdk']/class[@name='PushManager']/method[@name='unsetUserAccounts' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("unsetUserAccounts", "(Ljava/util/List;)V", "GetUnsetUserAccounts_Ljava_util_List_Handler")]
		public virtual unsafe void UnsetUserAccounts (global::System.Collections.Generic.IList<string> p0)
		{
			// Counterpart of SetUserAccounts. There is no single-account unset here, so one
			// account is removed by passing a one-element list.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unsetUserAccounts.(Ljava/util/List;)V", this, __args);
			} finally {
				// The finally frees the local list reference and keeps p0 reachable until this
				// point, matching every other list method in the class.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

	}
}
