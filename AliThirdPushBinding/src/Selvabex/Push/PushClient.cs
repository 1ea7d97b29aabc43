/*
 * Wraps the Java class com/selvabex/push/PushClient for managed code. Each public member packs its
 * arguments into JniArgumentValue slots, names the Java method by a "name.signature" id, and
 * invokes it virtually on the wrapped Java object through the shared _members table. Each virtual
 * member also has a reverse path: a static Get…Handler builds and caches a delegate to an n_…
 * method, which Java can call to reach a managed override, and the n_… method rebuilds managed
 * objects from raw handles. Instances come from the static GetInstance, because the only
 * constructor wraps an existing handle. String arguments become JNI local references that are
 * deleted in finally, and listener and context arguments are kept reachable until the Java call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Selvabex.Push;

namespace Com.Selvabex.Push
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']"
	[global::Android.Runtime.Register ("com/selvabex/push/PushClient", DoNotGenerateAcw=true)]
	public class PushClient : global::Java.Lang.Object
	{
		/// <summary>
		/// One table per class that ties this managed type to the Java class name. Every instance
		/// and static call below resolves its Java method id through it, so the id strings must
		/// match the Java class exactly.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/selvabex/push/PushClient", typeof (PushClient));

		/// <summary>
		/// Raw JNI class handle taken from the shared table, for code that needs the jclass itself
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this points the base Java.Lang.Object at this class's table, so dispatch uses
		/// PushClient's method ids rather than a base type's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base peer logic the Java class handle and managed type that mark this
		/// binding's level in the hierarchy; both read from the same shared table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// the reference; GetObject goes through here when Java hands back a PushClient, as in
		/// GetInstance and the n_… callbacks.
		/// </summary>
		protected PushClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='bindAlias' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selvabex.push.IPushActionListener']]"
		[global::Android.Runtime.Register ("bindAlias", "(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", "GetBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void BindAlias (string alias, global::Com.Selvabex.Push.IPushActionListener listener)
		{
			// The id is the Java method name, a dot, then its JNI signature: a String and an
			// IPushActionListener in, void out. Lookup fails unless it matches the Java method
			// exactly.
			const string __id = "bindAlias.(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V";
			// NewString creates a Java string as a local reference. It is deleted in finally, so
			// no local reference slot leaks even if the invoke throws.
			IntPtr native_alias = global::Android.Runtime.JNIEnv.NewString (alias);
			try {
				// Two stack slots, one per Java parameter in declaration order; they live only for
				// the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_alias);
				// A null listener is passed as IntPtr.Zero, so Java receives null. Otherwise the
				// cast to Java.Lang.Object reads its handle, so the listener must be a Java-backed
				// object.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// A virtual invocation, so if the runtime object is a Java subclass of PushClient,
				// its bindAlias runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_alias);
				// Keeps the listener wrapper reachable until here, so it cannot be collected and
				// its handle released while Java is still using the raw handle passed in the call.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached native-callable delegate for BindAlias; it stays null until the handler below is
		/// first asked for it.
		/// </summary>
		static Delegate cb_bindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		/// <summary>
		/// No managed code calls this directly; it is found through the name in BindAlias's
		/// Register attribute when Java needs an entry point that reaches a managed override.
		/// </summary>
		static Delegate GetBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			// The delegate is built once and reused, so repeated registrations get the same
			// instance.
			if (cb_bindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ == null)
				cb_bindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_BindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_);
			return cb_bindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
		}

		/// <summary>
		/// Java calls this with the JNI environment, its own object and each argument as raw
		/// handles. DoNotTransfer is used throughout because Java still owns those references.
		/// </summary>
		static void n_BindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alias, IntPtr native_listener)
		{
			// Looks up, or creates, the managed wrapper for the Java object. For a managed
			// subclass instance this yields that subclass, so the virtual call below reaches its
			// override.
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = global::Android.Runtime.JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			// Converts the listener handle back into the managed interface; a null handle gives
			// the listener that BindAlias then passes on.
			global::Com.Selvabex.Push.IPushActionListener listener = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.BindAlias (alias, listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the isSupport callback, built on first request.
		/// </summary>
		static Delegate cb_isSupport;
#pragma warning disable 0169
		/// <summary>
		/// Same handler pattern as BindAlias, but typed Func&lt;IntPtr, IntPtr, bool&gt; because
		/// isSupport takes no arguments and returns a Java boolean.
		/// </summary>
		static Delegate GetIsSupportHandler ()
		{
			if (cb_isSupport == null)
				cb_isSupport = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSupport);
			return cb_isSupport;
		}

		/// <summary>
		/// Hands the managed IsSupport value straight back to Java as the boolean result.
		/// </summary>
		static bool n_IsSupport (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupport;
		}
#pragma warning restore 0169

		/// <summary>
		/// ()Z means no parameters and a boolean result; GetIsSupportHandler is the entry point
		/// used when this is overridden.
		/// </summary>
		[global::Android.Runtime.Register ("isSupport", "()Z", "GetIsSupportHandler")]
		public virtual unsafe bool IsSupport {
			get {
				const string __id = "isSupport.()Z";
				try {
					// Passes null for the argument array because the Java method has no
					// parameters.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the checkManifest callback.
		/// </summary>
		static Delegate cb_checkManifest;
#pragma warning disable 0169
		static Delegate GetCheckManifestHandler ()
		{
			if (cb_checkManifest == null)
				cb_checkManifest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckManifest);
			return cb_checkManifest;
		}

		/// <summary>
		/// Routes a Java call of checkManifest to the managed CheckManifest, including any
		/// override.
		/// </summary>
		static void n_CheckManifest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckManifest ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("checkManifest", "()V", "GetCheckManifestHandler")]
		public virtual unsafe void CheckManifest ()
		{
			const string __id = "checkManifest.()V";
			try {
				// No arguments and no local references to clean up, so the finally block is empty.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the delTopic callback.
		/// </summary>
		static Delegate cb_delTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		static Delegate GetDelTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			// Built lazily, as with the other handlers, from a four-pointer Action: environment,
			// object, topic, listener.
			if (cb_delTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ == null)
				cb_delTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DelTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_);
			return cb_delTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
		}

		/// <summary>
		/// Unpacks topic and listener from Java-owned handles and calls the managed DelTopic.
		/// </summary>
		static void n_DelTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topic, IntPtr native_listener)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string topic = global::Android.Runtime.JNIEnv.GetString (native_topic, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.IPushActionListener listener = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.DelTopic (topic, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='delTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selvabex.push.IPushActionListener']]"
		[global::Android.Runtime.Register ("delTopic", "(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", "GetDelTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void DelTopic (string topic, global::Com.Selvabex.Push.IPushActionListener listener)
		{
			// Same signature shape as bindAlias: a String and an IPushActionListener in, void out.
			const string __id = "delTopic.(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V";
			// The topic string is a local reference that exists only until the finally block
			// deletes it.
			IntPtr native_topic = global::Android.Runtime.JNIEnv.NewString (topic);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topic);
				// Same null rule as BindAlias: a null listener reaches Java as null.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_topic);
				// Releases the topic reference first, then keeps the listener reachable through
				// the end of the call.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='getAlias' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAlias", "()Ljava/lang/String;", "GetGetAliasHandler")]
		public virtual unsafe string Alias {
			get {
				const string __id = "getAlias.()Ljava/lang/String;";
				try {
					// The invoke returns a local reference to a Java string. TransferLocalRef lets
					// GetString take it over and release it once it is converted, so only the
					// managed string remains.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getAlias callback, built on first use.
		/// </summary>
		static Delegate cb_getAlias;
#pragma warning disable 0169
		static Delegate GetGetAliasHandler ()
		{
			if (cb_getAlias == null)
				cb_getAlias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlias);
			return cb_getAlias;
		}

		/// <summary>
		/// Returns the managed Alias to Java as a newly created Java string handle.
		/// </summary>
		static IntPtr n_GetAlias (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a fresh local reference each call; Java receives it as the method's
			// return value.
			return JNIEnv.NewString (__this.Alias);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='getRegId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRegId", "()Ljava/lang/String;", "GetGetRegIdHandler")]
		public virtual unsafe string RegId {
			get {
				const string __id = "getRegId.()Ljava/lang/String;";
				try {
					// Same pattern as Alias: the returned Java string's local reference is
					// converted and then released.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getRegId callback.
		/// </summary>
		static Delegate cb_getRegId;
#pragma warning disable 0169
		static Delegate GetGetRegIdHandler ()
		{
			if (cb_getRegId == null)
				cb_getRegId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRegId);
			return cb_getRegId;
		}

		/// <summary>
		/// Sends the managed RegId back to Java as a new Java string handle.
		/// </summary>
		static IntPtr n_GetRegId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RegId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getTopics callback.
		/// </summary>
		static Delegate cb_getTopics;
#pragma warning disable 0169
		static Delegate GetGetTopicsHandler ()
		{
			if (cb_getTopics == null)
				cb_getTopics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTopics);
			return cb_getTopics;
		}

		/// <summary>
		/// Turns the managed Topics list into a Java list for a Java caller.
		/// </summary>
		static IntPtr n_GetTopics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives a local reference to a Java list built from the managed
			// IList<string>, which Java receives as the return value.
			return JavaList<string>.ToLocalJniHandle (__this.Topics);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getVersion callback.
		/// </summary>
		static Delegate cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// Returns the managed Version to Java as a new Java string handle.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Version);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lcom/selvabex/push/PushClient;", "")]
		public static unsafe global::Com.Selvabex.Push.PushClient GetInstance (global::Android.Content.Context context)
		{
			// A static method, which is why its Register connector is empty: there is no override
			// path and no n_… callback for it.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/selvabex/push/PushClient;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as null; otherwise its handle is passed.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A static call on the class rather than on an instance, so no this is involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned reference to the wrapper. GetObject reuses a
				// wrapper already registered for that Java object or creates one through the
				// (IntPtr, JniHandleOwnership) constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the static call has finished with its
				// handle.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='initialize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initialize", "()V", "GetInitializeHandler")]
		public virtual unsafe void Initialize ()
		{
			const string __id = "initialize.()V";
			try {
				// initialize takes nothing and returns nothing; it runs on the wrapped Java object
				// through a virtual call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the initialize callback.
		/// </summary>
		static Delegate cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Routes a Java call of initialize to the managed Initialize, including any override.
		/// </summary>
		static void n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Initialize ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='setSystemModel' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setSystemModel", "(Z)V", "GetSetSystemModel_ZHandler")]
		public virtual unsafe void SetSystemModel (bool isSystemMode)
		{
			// (Z)V means one Java boolean parameter and a void result.
			const string __id = "setSystemModel.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes into the slot directly as a Java boolean; no reference is created,
				// so the finally block has nothing to release.
				__args [0] = new JniArgumentValue (isSystemMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the setSystemModel callback.
		/// </summary>
		static Delegate cb_setSystemModel_Z;
#pragma warning disable 0169
		static Delegate GetSetSystemModel_ZHandler ()
		{
			if (cb_setSystemModel_Z == null)
				cb_setSystemModel_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSystemModel_Z);
			return cb_setSystemModel_Z;
		}

		/// <summary>
		/// Java passes the flag as a plain boolean, so no handle conversion is needed before
		/// calling SetSystemModel.
		/// </summary>
		static void n_SetSystemModel_Z (IntPtr jnienv, IntPtr native__this, bool isSystemMode)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSystemModel (isSystemMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setTopic callback.
		/// </summary>
		static Delegate cb_setTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		static Delegate GetSetTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			if (cb_setTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ == null)
				cb_setTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_);
			return cb_setTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
		}

		/// <summary>
		/// Unpacks topic and listener from Java-owned handles and calls the managed SetTopic.
		/// </summary>
		static void n_SetTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_topic, IntPtr native_listener)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string topic = global::Android.Runtime.JNIEnv.GetString (native_topic, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.IPushActionListener listener = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetTopic (topic, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='setTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selvabex.push.IPushActionListener']]"
		[global::Android.Runtime.Register ("setTopic", "(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", "GetSetTopic_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void SetTopic (string topic, global::Com.Selvabex.Push.IPushActionListener listener)
		{
			const string __id = "setTopic.(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V";
			// Local Java string for the topic; it is deleted in finally whether or not the invoke
			// succeeds.
			IntPtr native_topic = global::Android.Runtime.JNIEnv.NewString (topic);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_topic);
				// Same null rule as the other listener arguments: null reaches Java as null.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_topic);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the turnOffPush callback.
		/// </summary>
		static Delegate cb_turnOffPush_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		static Delegate GetTurnOffPush_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			if (cb_turnOffPush_Lcom_selvabex_push_IPushActionListener_ == null)
				cb_turnOffPush_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TurnOffPush_Lcom_selvabex_push_IPushActionListener_);
			return cb_turnOffPush_Lcom_selvabex_push_IPushActionListener_;
		}

		/// <summary>
		/// Has only a listener argument, so only one handle is converted before TurnOffPush is
		/// called.
		/// </summary>
		static void n_TurnOffPush_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.IPushActionListener listener = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.TurnOffPush (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='turnOffPush' and count(parameter)=1 and parameter[1][@type='com.selvabex.push.IPushActionListener']]"
		[global::Android.Runtime.Register ("turnOffPush", "(Lcom/selvabex/push/IPushActionListener;)V", "GetTurnOffPush_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void TurnOffPush (global::Com.Selvabex.Push.IPushActionListener listener)
		{
			const string __id = "turnOffPush.(Lcom/selvabex/push/IPushActionListener;)V";
			try {
				// One slot, for the listener; with no string argument there is no local reference
				// to delete afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the listener needs keeping alive past the call here.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the turnOnPush callback.
		/// </summary>
		static Delegate cb_turnOnPush_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		static Delegate GetTurnOnPush_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			if (cb_turnOnPush_Lcom_selvabex_push_IPushActionListener_ == null)
				cb_turnOnPush_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TurnOnPush_Lcom_selvabex_push_IPushActionListener_);
			return cb_turnOnPush_Lcom_selvabex_push_IPushActionListener_;
		}

		/// <summary>
		/// Mirror of the turnOffPush callback: it converts the listener handle and calls
		/// TurnOnPush.
		/// </summary>
		static void n_TurnOnPush_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.IPushActionListener listener = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.TurnOnPush (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='turnOnPush' and count(parameter)=1 and parameter[1][@type='com.selvabex.push.IPushActionListener']]"
		[global::Android.Runtime.Register ("turnOnPush", "(Lcom/selvabex/push/IPushActionListener;)V", "GetTurnOnPush_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void TurnOnPush (global::Com.Selvabex.Push.IPushActionListener listener)
		{
			const string __id = "turnOnPush.(Lcom/selvabex/push/IPushActionListener;)V";
			try {
				// Single listener slot, null mapped to IntPtr.Zero, as in TurnOffPush.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Cached delegate for the unBindAlias callback.
		/// </summary>
		static Delegate cb_unBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
#pragma warning disable 0169
		static Delegate GetUnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler ()
		{
			if (cb_unBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ == null)
				cb_unBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_);
			return cb_unBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_;
		}

		/// <summary>
		/// Unpacks alias and listener from Java-owned handles and calls the managed UnBindAlias.
		/// </summary>
		static void n_UnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_alias, IntPtr native_listener)
		{
			global::Com.Selvabex.Push.PushClient __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.PushClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string alias = global::Android.Runtime.JNIEnv.GetString (native_alias, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.IPushActionListener listener = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.IPushActionListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.UnBindAlias (alias, listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='unBindAlias' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.selvabex.push.IPushActionListener']]"
		[global::Android.Runtime.Register ("unBindAlias", "(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V", "GetUnBindAlias_Ljava_lang_String_Lcom_selvabex_push_IPushActionListener_Handler")]
		public virtual unsafe void UnBindAlias (string alias, global::Com.Selvabex.Push.IPushActionListener listener)
		{
			const string __id = "unBindAlias.(Ljava/lang/String;Lcom/selvabex/push/IPushActionListener;)V";
			// Local Java string for the alias, deleted in finally.
			IntPtr native_alias = global::Android.Runtime.JNIEnv.NewString (alias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_alias);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_alias);
				// Order in finally: delete the alias reference, then keep the listener reachable
				// to the end.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='getVersion' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
		public virtual unsafe string Version {
			get {
				const string __id = "getVersion.()Ljava/lang/String;";
				try {
					// Converts the returned Java string and releases its local reference, as in
					// Alias and RegId.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/field[@name='DEFAULT_REQUEST_ID' and @type='java.lang.String']"
		[Register ("DEFAULT_REQUEST_ID")]
		public const string DefaultRequestId = (string) "1";

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selvabex.push']/class[@name='PushClient']/method[@name='getTopics' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getTopics", "()Ljava/util/List;", "GetGetTopicsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> Topics {
			get {
				const string __id = "getTopics.()Ljava/util/List;";
				try {
					// FromJniHandle takes over the returned java.util.List reference and presents
					// it as IList<string>.
					return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
