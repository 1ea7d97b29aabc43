/*
 * Lets C# code drive a Java client object and receive its results. Each property and method packs
 * its arguments into JNI values and calls the Java member of the same name through the peer
 * members cached in _members. The returned reference is then turned back into a managed object or
 * string. The static Instance returns a client, and Init, RegisterHandler and Request each pass an
 * IGameServiceApiHandler to Java, whose OnResult later receives an int and a string. Each
 * overridable member also has a static n_ callback and a lazily built delegate, so Java calls
 * reach an override in a managed subclass. Java objects implementing the handler interface without
 * a managed peer are wrapped by the nested invoker, which forwards OnResult back into Java.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.Content;
using Java.Interop;
using Com.Galvorio.Gamebox.Plugin.Gameservice.Service;




namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/class[@name='BuoyServiceApiClient']"
	[global::Android.Runtime.Register("com/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient", DoNotGenerateAcw=true)]
	public class BuoyServiceApiClient : global::Java.Lang.Object
	{
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Method IDs looked up through it by
		/// the __id strings below are cached here, so each Java method is resolved once and then
		/// shared by every instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient", typeof (BuoyServiceApiClient));

		/// <summary>
		/// Raw JNI handle of the Java class, static and shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime these same peer members, so the base Java.Lang.Object helpers resolve
		/// members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper was
		/// written for. The runtime compares them with the actual instance when deciding how to
		/// dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether the wrapper takes
		/// ownership of that reference (as with TransferLocalRef in the getters below) or only
		/// borrows it (DoNotTransfer).
		/// </summary>
		protected BuoyServiceApiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate that Java uses to call n_GetContext. It is held in a static field so it stays
		/// reachable while Java may call it, and it is built only the first time the handler is
		/// requested.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Context. The runtime asks for it when registering
		/// natives for a managed subclass that overrides the property.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Entry point for a Java call on a managed subclass. It finds the managed object behind
		/// native__this without taking the caller's reference, reads Context so an override runs,
		/// and returns a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/class[@name='BuoyServiceApiClient']/method[@name='getContext' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Passes null for the argument buffer because getContext takes no parameters. The
				// call is virtual, so a Java subclass's getContext is what answers.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, the wrapper takes the local reference Java returned and
				// releases it, so none is left behind. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/class[@name='BuoyServiceApiClient']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient Instance {
			[Register ("getInstance", "()Lcom/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient;";
				// Calls the static getInstance on the class itself, with no target object and no
				// arguments.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject reuses the managed wrapper already registered for the returned Java
				// object, if there is one. Otherwise it builds a new wrapper through the protected
				// (IntPtr, JniHandleOwnership) constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into an overriding ShowBuoyApp getter. It is built on
		/// first request, like cb_getContext.
		/// </summary>
		static Delegate cb_getShowBuoyApp;
#pragma warning disable 0169
		static Delegate GetGetShowBuoyAppHandler ()
		{
			if (cb_getShowBuoyApp == null)
				cb_getShowBuoyApp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShowBuoyApp);
			return cb_getShowBuoyApp;
		}

		/// <summary>
		/// Java-to-managed bridge for getShowBuoyApp. NewString creates a new Java string whose
		/// local reference is handed back to Java, and a null managed string becomes a null Java
		/// reference.
		/// </summary>
		static IntPtr n_GetShowBuoyApp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ShowBuoyApp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter side, kept separate so the getter and setter register
		/// independently.
		/// </summary>
		static Delegate cb_setShowBuoyApp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetShowBuoyApp_Ljava_lang_String_Handler ()
		{
			if (cb_setShowBuoyApp_Ljava_lang_String_ == null)
				cb_setShowBuoyApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShowBuoyApp_Ljava_lang_String_);
			return cb_setShowBuoyApp_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setShowBuoyApp. The Java string is copied into a managed
		/// string with DoNotTransfer, because the argument reference belongs to the calling Java
		/// frame and must not be deleted here.
		/// </summary>
		static void n_SetShowBuoyApp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_showBuoyApp)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string showBuoyApp = JNIEnv.GetString (native_showBuoyApp, JniHandleOwnership.DoNotTransfer);
			__this.ShowBuoyApp = showBuoyApp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the Java getShowBuoyApp/setShowBuoyApp pair onto one property. Each accessor
		/// carries its own Register attribute, so each maps to its own Java method and callback.
		/// </summary>
		public virtual unsafe string ShowBuoyApp {
			[Register ("getShowBuoyApp", "()Ljava/lang/String;", "GetGetShowBuoyAppHandler")]
			get {
				const string __id = "getShowBuoyApp.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters into a managed string and, because of
				// TransferLocalRef, deletes the local reference that Java returned.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShowBuoyApp", "(Ljava/lang/String;)V", "GetSetShowBuoyApp_Ljava_lang_String_Handler")]
			set {
				const string __id = "setShowBuoyApp.(Ljava/lang/String;)V";
				// Converts the value to a new Java string. Its local reference must be deleted
				// after the call, since JNI allows only a limited number of live local references
				// per native frame.
				IntPtr native_showBuoyApp = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_showBuoyApp);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so the string reference is released on
					// every path.
					JNIEnv.DeleteLocalRef (native_showBuoyApp);
				}
			}
		}

		/// <summary>
		/// Same lazy delegate pattern as ShowBuoyApp, here for getTargetApp.
		/// </summary>
		static Delegate cb_getTargetApp;
#pragma warning disable 0169
		static Delegate GetGetTargetAppHandler ()
		{
			if (cb_getTargetApp == null)
				cb_getTargetApp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetApp);
			return cb_getTargetApp;
		}

		/// <summary>
		/// Same bridge as n_GetShowBuoyApp, for getTargetApp.
		/// </summary>
		static IntPtr n_GetTargetApp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TargetApp);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls into an overriding TargetApp setter.
		/// </summary>
		static Delegate cb_setTargetApp_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTargetApp_Ljava_lang_String_Handler ()
		{
			if (cb_setTargetApp_Ljava_lang_String_ == null)
				cb_setTargetApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTargetApp_Ljava_lang_String_);
			return cb_setTargetApp_Ljava_lang_String_;
		}

		/// <summary>
		/// Same bridge as n_SetShowBuoyApp, for setTargetApp. The argument reference is read but
		/// not deleted.
		/// </summary>
		static void n_SetTargetApp_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetApp)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string targetApp = JNIEnv.GetString (native_targetApp, JniHandleOwnership.DoNotTransfer);
			__this.TargetApp = targetApp;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getTargetApp/setTargetApp, converted the same way as ShowBuoyApp.
		/// </summary>
		public virtual unsafe string TargetApp {
			[Register ("getTargetApp", "()Ljava/lang/String;", "GetGetTargetAppHandler")]
			get {
				const string __id = "getTargetApp.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTargetApp", "(Ljava/lang/String;)V", "GetSetTargetApp_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTargetApp.(Ljava/lang/String;)V";
				// The local reference is released in the finally below, whether or not
				// setTargetApp throws.
				IntPtr native_targetApp = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_targetApp);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_targetApp);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into an overriding Init. Its long name spells out the JNI
		/// signature, so each overload would get its own field.
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_ZLcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_ZLcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_Handler ()
		{
			if (cb_init_Landroid_content_Context_ZLcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_ == null)
				cb_init_Landroid_content_Context_ZLcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Init_Landroid_content_Context_ZLcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_);
			return cb_init_Landroid_content_Context_ZLcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_;
		}

		/// <summary>
		/// Unwraps the Java arguments without taking ownership. The Context and handler references
		/// become managed wrappers (a null stays null), and the boolean arrives as a C# bool.
		/// </summary>
		static void n_Init_Landroid_content_Context_ZLcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool needRetryAidl, IntPtr native_handler)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler handler = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.Init (context, needRetryAidl, handler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/class[@name='BuoyServiceApiClient']/method[@name='init' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='com.galvorio.appmarket.component.buoycircle.impl.remote.BuoyServiceApiClient.GameServiceApiHandler']"]
		[Register ("init", "(Landroid/content/Context;ZLcom/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient$GameServiceApiHandler;)V", "GetInit_Landroid_content_Context_ZLcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context context, bool needRetryAidl, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler handler)
		{
			const string __id = "init.(Landroid/content/Context;ZLcom/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient$GameServiceApiHandler;)V";
			// stackalloc keeps the three-slot argument buffer on the stack for this one call, so
			// nothing has to be freed afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null context is sent as a null Java reference. A non-null one is passed by its
			// existing handle rather than by a new reference.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (needRetryAidl);
			// The cast requires the handler object to derive from Java.Lang.Object. An
			// IGameServiceApiHandler implemented on another base class throws InvalidCastException
			// here, before Java is called.
			__args [2] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// KeepAlive holds the context and handler wrappers reachable until the Java call has
			// returned. Otherwise the collector could reclaim them mid-call and let their handles
			// be released while init still uses them.
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (handler);
		}

		/// <summary>
		/// Cached delegate for Java calls into an overriding RegisterHandler.
		/// </summary>
		static Delegate cb_registerHandler_Ljava_lang_String_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_;
#pragma warning disable 0169
		static Delegate GetRegisterHandler_Ljava_lang_String_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_Handler ()
		{
			if (cb_registerHandler_Ljava_lang_String_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_ == null)
				cb_registerHandler_Ljava_lang_String_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterHandler_Ljava_lang_String_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_);
			return cb_registerHandler_Ljava_lang_String_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_;
		}

		/// <summary>
		/// Bridge for Java calls to an overriding RegisterHandler. The method name is copied to a
		/// managed string and the handler is wrapped, both without taking the caller's references.
		/// </summary>
		static void n_RegisterHandler_Ljava_lang_String_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_method, IntPtr native_handler)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string method = JNIEnv.GetString (native_method, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler handler = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.RegisterHandler (method, handler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/class[@name='BuoyServiceApiClient']/method[@name='registerHandler' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.impl.remote.BuoyServiceApiClient.GameServiceApiHandler']"]
		[Register ("registerHandler", "(Ljava/lang/String;Lcom/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient$GameServiceApiHandler;)V", "GetRegisterHandler_Ljava_lang_String_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_Handler")]
		public virtual unsafe void RegisterHandler (string method, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler handler)
		{
			const string __id = "registerHandler.(Ljava/lang/String;Lcom/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient$GameServiceApiHandler;)V";
			// Only the method-name string needs a new Java reference. The handler is passed by the
			// handle it already has.
			IntPtr native_method = JNIEnv.NewString (method);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_method);
				__args [1] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The cleanup sits in finally, so the string reference is deleted and the handler
				// kept alive up to this point even if registerHandler throws.
				JNIEnv.DeleteLocalRef (native_method);
				global::System.GC.KeepAlive (handler);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into an overriding Request.
		/// </summary>
		static Delegate cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_;
#pragma warning disable 0169
		static Delegate GetRequest_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_Handler ()
		{
			if (cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_ == null)
				cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_);
			return cb_request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_;
		}

		/// <summary>
		/// Bridge for an overriding Request. The RequestInfo and handler references from Java are
		/// wrapped without ownership before the managed method runs.
		/// </summary>
		static void n_Request_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resuestInfo, IntPtr native_handler)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.RequestInfo resuestInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.RequestInfo> (native_resuestInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler handler = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.Request (resuestInfo, handler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/class[@name='BuoyServiceApiClient']/method[@name='request' and count(parameter)=2 and parameter[1][@type='com.galvorio.gamebox.plugin.gameservice.service.RequestInfo'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.impl.remote.BuoyServiceApiClient.GameServiceApiHandler']"]
		[Register ("request", "(Lcom/galvorio/gamebox/plugin/gameservice/service/RequestInfo;Lcom/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient$GameServiceApiHandler;)V", "GetRequest_Lcom_galvorio_gamebox_plugin_gameservice_service_RequestInfo_Lcom_galvorio_appmarket_component_buoycircle_impl_remote_BuoyServiceApiClient_GameServiceApiHandler_Handler")]
		public virtual unsafe void Request (global::Com.Galvorio.Gamebox.Plugin.Gameservice.Service.RequestInfo resuestInfo, global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler handler)
		{
			const string __id = "request.(Lcom/galvorio/gamebox/plugin/gameservice/service/RequestInfo;Lcom/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient$GameServiceApiHandler;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// RequestInfo is a bound class, so its Handle is read directly. Only the
			// interface-typed handler needs a cast to reach its handle.
			__args [0] = new JniArgumentValue ((resuestInfo == null) ? IntPtr.Zero : resuestInfo.Handle);
			__args [1] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps both wrappers reachable through the Java call, as Init does.
			global::System.GC.KeepAlive (resuestInfo);
			global::System.GC.KeepAlive (handler);
		}

		/// <summary>
		/// Cached delegate for Java calls into an overriding Terminate.
		/// </summary>
		static Delegate cb_terminate;
#pragma warning disable 0169
		static Delegate GetTerminateHandler ()
		{
			if (cb_terminate == null)
				cb_terminate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Terminate);
			return cb_terminate;
		}

		/// <summary>
		/// Bridge for Java calls to an overriding Terminate, which takes no arguments and returns
		/// nothing.
		/// </summary>
		static void n_Terminate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Terminate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/class[@name='BuoyServiceApiClient']/method[@name='terminate' and count(parameter)=0]"
		[Register ("terminate", "()V", "GetTerminateHandler")]
		public virtual unsafe void Terminate ()
		{
			const string __id = "terminate.()V";
			// Virtual call with no arguments, so there is nothing to convert or release
			// afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/interface[@name='BuoyServiceApiClient.GameServiceApiHandler']"
		[Register ("com/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient$GameServiceApiHandler", "", "Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient/IGameServiceApiHandlerInvoker")]
		public interface IGameServiceApiHandler : IJavaObject, IDisposable
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.remote']/interface[@name='BuoyServiceApiClient.GameServiceApiHandler']/method[@name='onResult' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register ("onResult", "(ILjava/lang/String;)V", "GetOnResult_ILjava_lang_String_Handler:Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient/IGameServiceApiHandlerInvoker, AliThirdPushBinding")]
			void OnResult (int p0, string p1);
		}

		/// <summary>
		/// Wraps a Java object that implements GameServiceApiHandler but has no managed peer, so
		/// such objects received from Java can be used through IGameServiceApiHandler. The
		/// interface's Register attribute names this type for that role, and DoNotGenerateAcw stops
		/// a Java wrapper type from being emitted for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient$GameServiceApiHandler", DoNotGenerateAcw=true)]
		internal class IGameServiceApiHandlerInvoker : global::Java.Lang.Object, IGameServiceApiHandler {

			/// <summary>
			/// Peer members for the Java interface type. Its class handle, java_class_ref, is used
			/// only to check incoming objects in Validate.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/remote/BuoyServiceApiClient$GameServiceApiHandler", typeof (IGameServiceApiHandlerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, this reports the concrete Java class of the wrapped object,
			/// which is held in class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's own class. It is created in the
			/// constructor, released in Dispose, and used by OnResult to resolve its method ID.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer already registered for the Java object if one exists,
			/// otherwise a wrapper, typed as the interface.
			/// </summary>
			public static IGameServiceApiHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IGameServiceApiHandler> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. An object that does not
			/// implement the Java interface is rejected with an InvalidCastException naming both
			/// types, so no wrapper is ever set up for it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.appmarket.component.buoycircle.impl.remote.BuoyServiceApiClient.GameServiceApiHandler"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeroes the field, so a second Dispose
			/// does not delete it again. Then the base releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the class reference from GetObjectClass to a global one, because a local
			/// reference is valid only until the current native call returns, while this wrapper
			/// may be used later. The local reference is then deleted.
			/// </summary>
			public IGameServiceApiHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate named by the interface's OnResult Register attribute, used when a
			/// managed class implements the interface.
			/// </summary>
			static Delegate cb_onResult_ILjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnResult_ILjava_lang_String_Handler ()
			{
				if (cb_onResult_ILjava_lang_String_ == null)
					cb_onResult_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnResult_ILjava_lang_String_);
				return cb_onResult_ILjava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed bridge for onResult. The int passes through unchanged, and the
			/// string is copied without deleting Java's reference.
			/// </summary>
			static void n_OnResult_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Remote.BuoyServiceApiClient.IGameServiceApiHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnResult (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per wrapper. Zero means it has not been looked up yet; the first
			/// OnResult call resolves it against class_ref, the object's actual class, and later
			/// calls reuse it.
			/// </summary>
			IntPtr id_onResult_ILjava_lang_String_;
			public unsafe void OnResult (int p0, string p1)
			{
				if (id_onResult_ILjava_lang_String_ == IntPtr.Zero)
					id_onResult_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onResult", "(ILjava/lang/String;)V");
				// For example, OnResult(0, "ok") sends 0 as is and "ok" as a new Java string,
				// whose local reference is deleted once the call returns.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Calls through the raw JNIEnv API with the cached ID, so dispatch follows the
				// wrapped Java object's own onResult.
				JNIEnv.CallVoidMethod (Handle, id_onResult_ILjava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

		}
	}
}
