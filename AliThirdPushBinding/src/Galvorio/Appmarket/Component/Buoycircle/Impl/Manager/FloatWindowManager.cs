/*
 * Exposes a Java floating-window manager class to C# through JNI. Each property and method packs
 * its arguments into JNI values and calls the Java member of the same name, using a
 * name-plus-signature id resolved through the shared _members table. Calls can also go the other
 * way. For every virtual member, a Get…Handler method builds and caches a delegate to a static n_
 * method, and that method rebuilds managed wrappers from raw JNI handles and calls the C# virtual,
 * so a managed subclass's override runs. Instance returns the object from the Java static
 * getInstance, while the public constructor makes a new Java instance only when none is attached
 * yet.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/manager/FloatWindowManager", DoNotGenerateAcw=true)]
	public class FloatWindowManager : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/field[@name='mContext']"
		[Register ("mContext")]
		protected global::Android.Content.Context MContext {
			// Each read goes to the Java field mContext through JNI; no value is cached on the C#
			// side.
			get {
				// TransferLocalRef hands the local reference returned by GetObjectValue to
				// GetObject. GetObject reuses or builds the managed Context wrapper and releases
				// that reference, so repeated reads do not fill the local reference table.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("mContext.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing null stores Java null, because a null Context turns into a zero handle.
			set {
				// ToLocalJniHandle makes a fresh local reference just for this store; the Java
				// field then holds its own reference to the object.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// JniObjectReference only wraps the handle here and does not take ownership,
					// so deleting it below stays the setter's job.
					_members.InstanceFields.SetValue ("mContext.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the local reference is freed even when SetValue throws;
					// repeated sets would otherwise grow the thread's local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for the Java FloatWindowManager type, owned by _members; callers borrow
		/// it and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so every field and method
		/// lookup on this instance goes to the FloatWindowManager Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// The class handle and managed type below let the binding base tell this exact class apart
		/// from managed subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// javaReference or only borrows it; the runtime uses this path when a Java
		/// FloatWindowManager reaches C#, for example from Instance.
		/// </summary>
		protected FloatWindowManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate once GetIsAppAdaptNotchAreaHandler creates it; the static
		/// field keeps the delegate reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_isAppAdaptNotchArea;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='isAppAdaptNotchArea' and count(parameter)=0]"
		public virtual unsafe bool IsAppAdaptNotchArea {
			// Maps the getter to the Java method and its JNI signature "()Z": no arguments,
			// boolean result. It also names the handler the runtime asks for when a subclass
			// overrides the property.
			[Register ("isAppAdaptNotchArea", "()Z", "GetIsAppAdaptNotchAreaHandler")]
			get {
				const string __id = "isAppAdaptNotchArea.()Z";
				// _members resolves and caches the Java method id from the name-plus-signature
				// string. If this object's runtime type is this class, the Java call is virtual.
				// If it is a managed subclass, this class's Java code is called non-virtually, so
				// an override that calls base does not loop back into itself.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The runtime calls this while registering a managed subclass that overrides
		/// IsAppAdaptNotchArea. The delegate is created on the first request and the cached one is
		/// returned after that.
		/// </summary>
		static Delegate GetIsAppAdaptNotchAreaHandler ()
		{
			// CreateDelegate wraps n_IsAppAdaptNotchArea so that an exception thrown in managed
			// code is handed to the runtime's exception handling instead of crossing the JNI
			// boundary.
			if (cb_isAppAdaptNotchArea == null)
				cb_isAppAdaptNotchArea = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppAdaptNotchArea);
			return cb_isAppAdaptNotchArea;
		}

		/// <summary>
		/// Java enters here when isAppAdaptNotchArea runs on the Java peer of a managed subclass.
		/// jnienv is the calling thread's JNI environment, and native__this is the Java object.
		/// </summary>
		static bool n_IsAppAdaptNotchArea (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame and the
			// JVM frees it on return. Taking ownership would release it twice.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so the subclass override runs and its bool goes back to Java as the
			// method result.
			return __this.IsAppAdaptNotchArea;
		}

		static Delegate cb_isRemoteViewShow;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='isRemoteViewShow' and count(parameter)=0]"
		public virtual unsafe bool IsRemoteViewShow {
			// Same pattern as IsAppAdaptNotchArea: a Java boolean getter with no arguments that
			// subclasses may override.
			[Register ("isRemoteViewShow", "()Z", "GetIsRemoteViewShowHandler")]
			get {
				const string __id = "isRemoteViewShow.()Z";
				// The boolean is read from Java on every access; nothing is cached on the C# side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Builds the delegate to n_IsRemoteViewShow on the first request and returns the cached
		/// delegate on later calls.
		/// </summary>
		static Delegate GetIsRemoteViewShowHandler ()
		{
			if (cb_isRemoteViewShow == null)
				cb_isRemoteViewShow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRemoteViewShow);
			return cb_isRemoteViewShow;
		}

		static bool n_IsRemoteViewShow (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing managed peer for the Java object without taking ownership of the
			// JNI reference.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRemoteViewShow;
		}

		static Delegate cb_isRequestShow;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='isRequestShow' and count(parameter)=0]"
		public virtual unsafe bool IsRequestShow {
			// Signature "()Z": no arguments, boolean result, overridable from a managed subclass.
			[Register ("isRequestShow", "()Z", "GetIsRequestShowHandler")]
			get {
				const string __id = "isRequestShow.()Z";
				// Dispatch is virtual or non-virtual on the same rule as the other instance calls,
				// so base calls from overrides stay in this class's Java code.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Creates the delegate for n_IsRequestShow once it is first needed and reuses it after
		/// that.
		/// </summary>
		static Delegate GetIsRequestShowHandler ()
		{
			if (cb_isRequestShow == null)
				cb_isRequestShow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRequestShow);
			return cb_isRequestShow;
		}

		/// <summary>
		/// Java-to-C# entry for isRequestShow; it turns the raw this handle back into the managed
		/// object and returns its property value.
		/// </summary>
		static bool n_IsRequestShow (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRequestShow;
		}

		static Delegate cb_getXPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='getXPosition' and count(parameter)=0]"
		public virtual unsafe int XPosition {
			// Signature "()I": no arguments, Java int result.
			[Register ("getXPosition", "()I", "GetGetXPositionHandler")]
			get {
				const string __id = "getXPosition.()I";
				// The Java int comes back unchanged; this wrapper applies no range check or unit
				// conversion.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Builds the delegate that lets Java call a managed override of XPosition.
		/// </summary>
		static Delegate GetGetXPositionHandler ()
		{
			if (cb_getXPosition == null)
				cb_getXPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetXPosition);
			return cb_getXPosition;

		}

		static int n_GetXPosition (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the JNI call owns native__this, so the wrapper only borrows it.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.XPosition;
		}

		static Delegate cb_getYPosition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='getYPosition' and count(parameter)=0]"
		public virtual unsafe int YPosition {
			// Signature "()I", like XPosition.
			[Register ("getYPosition", "()I", "GetGetYPositionHandler")]
			get {
				const string __id = "getYPosition.()I";
				// Returns the Java int as is.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Builds the delegate for n_GetYPosition once and reuses it after that.
		/// </summary>
		static Delegate GetGetYPositionHandler ()
		{
			if (cb_getYPosition == null)
				cb_getYPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetYPosition);
			return cb_getYPosition;

		}

		static int n_GetYPosition (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed peer so that a subclass's YPosition override answers the Java
			// call.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.YPosition;
		}

		/// <summary>
		/// Delegate cache for the three-argument createSmallWindow callback.
		/// </summary>
		static Delegate cb_createSmallWindow_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='createSmallWindow' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo'] and parameter[3][@type='int']]"
		[Register ("createSmallWindow", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;I)V", "GetCreateSmallWindow_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_IHandler")]
		protected virtual unsafe void CreateSmallWindow (global::Android.Content.Context? context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo, int createMode)
		{
			// The id joins the Java name to its JNI signature. The parameters are a Context, an
			// AppInfo and an int, and the signature ends in V, so no value comes back.
			const string __id = "createSmallWindow.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;I)V";
			// Three JNI argument slots on the stack, in Java parameter order; stackalloc is why
			// the method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null context is sent as a zero handle, which Java receives as null. Otherwise the
			// wrapper's existing handle is borrowed and no new reference is made.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((appInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appInfo).Handle);
			// createMode is passed to Java as a plain JNI int with no checks.
			__args [2] = new JniArgumentValue (createMode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// These KeepAlive calls keep both wrappers reachable until the Java call returns.
			// Without them, the collector could finalize a wrapper whose handle is still in __args
			// and release the Java reference during the call.
			GC.KeepAlive (context);
			GC.KeepAlive (appInfo);
		}

		/// <summary>
		/// Gives the runtime the callback delegate used when a managed subclass overrides
		/// CreateSmallWindow.
		/// </summary>
		static Delegate GetCreateSmallWindow_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_IHandler ()
		{
			if (cb_createSmallWindow_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I == null)
				cb_createSmallWindow_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CreateSmallWindow_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I);
			return cb_createSmallWindow_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;

		}

		/// <summary>
		/// Java enters here with raw handles for this, context and appInfo, and an unchanged int
		/// createMode.
		/// </summary>
		static void n_CreateSmallWindow_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo, int createMode)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each object argument is rebuilt with DoNotTransfer because its reference is local to
			// the JNI call. A Java null becomes a C# null.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_appInfo, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so the subclass override receives the rebuilt arguments.
			__this.CreateSmallWindow (context, appInfo, createMode);
		}

		/// <summary>
		/// Delegate cache for the finishBigBuoy callback.
		/// </summary>
		static Delegate cb_finishBigBuoy_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='finishBigBuoy' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("finishBigBuoy", "(Landroid/content/Context;)V", "GetFinishBigBuoy_Landroid_content_Context_Handler")]
		public virtual unsafe void FinishBigBuoy (global::Android.Content.Context? context)
		{
			// Signature "(Landroid/content/Context;)V": one Context argument and no result.
			const string __id = "finishBigBuoy.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context becomes a zero handle, which Java sees as null.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the Context wrapper alive until Java has finished using its handle.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Creates the delegate for n_FinishBigBuoy_Landroid_content_Context_ once and reuses it.
		/// </summary>
		static Delegate GetFinishBigBuoy_Landroid_content_Context_Handler ()
		{
			if (cb_finishBigBuoy_Landroid_content_Context_ == null)
				cb_finishBigBuoy_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FinishBigBuoy_Landroid_content_Context_);
			return cb_finishBigBuoy_Landroid_content_Context_;

		}

		/// <summary>
		/// Java-to-C# entry for finishBigBuoy, with the context passed as a raw handle.
		/// </summary>
		static void n_FinishBigBuoy_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Context is borrowed from the JNI frame, not owned.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.FinishBigBuoy (context);
		}

		/// <summary>
		/// Delegate cache for the getBuoyRedInfo callback.
		/// </summary>
		static Delegate cb_getBuoyRedInfo_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='getBuoyRedInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getBuoyRedInfo", "(Landroid/content/Context;)V", "GetGetBuoyRedInfo_Landroid_content_Context_Handler")]
		public virtual unsafe void GetBuoyRedInfo (global::Android.Content.Context? context)
		{
			// The signature ends in V, so no value comes back to C# from this call.
			const string __id = "getBuoyRedInfo.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context becomes a zero handle; otherwise the wrapper's existing handle is
			// borrowed.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the context reachable until the Java call returns.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Builds the override delegate the first time the runtime asks for it.
		/// </summary>
		static Delegate GetGetBuoyRedInfo_Landroid_content_Context_Handler ()
		{
			if (cb_getBuoyRedInfo_Landroid_content_Context_ == null)
				cb_getBuoyRedInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetBuoyRedInfo_Landroid_content_Context_);
			return cb_getBuoyRedInfo_Landroid_content_Context_;

		}

		/// <summary>
		/// Rebuilds the managed Context from the raw handle and calls the virtual GetBuoyRedInfo.
		/// </summary>
		static void n_GetBuoyRedInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.GetBuoyRedInfo (context);
		}

		/// <summary>
		/// Delegate cache for the onFinishBuoy callback, which takes an int and a String.
		/// </summary>
		static Delegate cb_onFinishBuoy_ILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='onFinishBuoy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("onFinishBuoy", "(ILjava/lang/String;)V", "GetOnFinishBuoy_ILjava_lang_String_Handler")]
		public virtual unsafe void OnFinishBuoy (int result, string? data)
		{
			// Signature "(ILjava/lang/String;)V": an int and a String, and no result.
			const string __id = "onFinishBuoy.(ILjava/lang/String;)V";
			// Copies data into a new Java string local reference. This happens before the try so
			// that the finally only runs once there is a reference to delete.
			var native_data = JNIEnv.NewString (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// result is passed as a plain JNI int.
				__args [0] = new JniArgumentValue (result);
				// The string handle is passed as a Java object argument.
				__args [1] = new JniArgumentValue (native_data);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary string reference whether the Java call returns or throws. If
				// Java stores the string, it holds its own reference.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		/// <summary>
		/// Creates the delegate to n_OnFinishBuoy_ILjava_lang_String_ on first request.
		/// </summary>
		static Delegate GetOnFinishBuoy_ILjava_lang_String_Handler ()
		{
			if (cb_onFinishBuoy_ILjava_lang_String_ == null)
				cb_onFinishBuoy_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnFinishBuoy_ILjava_lang_String_);
			return cb_onFinishBuoy_ILjava_lang_String_;

		}

		static void n_OnFinishBuoy_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int result, IntPtr native_data)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a managed string. DoNotTransfer leaves the
			// JNI reference to the call frame.
			string? data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a subclass override receives the int and the copied string.
			__this.OnFinishBuoy (result, data);
		}

		/// <summary>
		/// Delegate cache for the openBigBuoy callback.
		/// </summary>
		static Delegate cb_openBigBuoy_Landroid_content_Context_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='openBigBuoy' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("openBigBuoy", "(Landroid/content/Context;I)V", "GetOpenBigBuoy_Landroid_content_Context_IHandler")]
		public virtual unsafe void OpenBigBuoy (global::Android.Content.Context? activity, int screentOrient)
		{
			// Signature "(Landroid/content/Context;I)V": the activity parameter is typed only as
			// Context on both sides.
			const string __id = "openBigBuoy.(Landroid/content/Context;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null activity becomes a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			// screentOrient is passed unchanged as a JNI int.
			__args [1] = new JniArgumentValue (screentOrient);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the activity wrapper alive until Java returns from the call.
			GC.KeepAlive (activity);
		}

		/// <summary>
		/// Builds the delegate for n_OpenBigBuoy_Landroid_content_Context_I once it is first
		/// needed.
		/// </summary>
		static Delegate GetOpenBigBuoy_Landroid_content_Context_IHandler ()
		{
			if (cb_openBigBuoy_Landroid_content_Context_I == null)
				cb_openBigBuoy_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OpenBigBuoy_Landroid_content_Context_I);
			return cb_openBigBuoy_Landroid_content_Context_I;

		}

		static void n_OpenBigBuoy_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int screentOrient)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the activity reference from the JNI frame.
			global::Android.Content.Context? activity = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_activity, JniHandleOwnership.DoNotTransfer);
			__this.OpenBigBuoy (activity, screentOrient);
		}

		/// <summary>
		/// Delegate cache for performDestroy, a protected member with no arguments.
		/// </summary>
		static Delegate cb_performDestroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='performDestroy' and count(parameter)=0]"
		[Register ("performDestroy", "()V", "GetPerformDestroyHandler")]
		protected virtual unsafe void PerformDestroy ()
		{
			// Signature "()V": nothing is passed and nothing comes back.
			const string __id = "performDestroy.()V";
			// With no arguments, the argument pointer is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Lets a managed subclass override PerformDestroy so Java calls land in C#.
		/// </summary>
		static Delegate GetPerformDestroyHandler ()
		{
			if (cb_performDestroy == null)
				cb_performDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PerformDestroy);
			return cb_performDestroy;

		}

		static void n_PerformDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call into the managed override.
			__this.PerformDestroy ();
		}

		/// <summary>
		/// Delegate cache for refreshSmallWindow(boolean).
		/// </summary>
		static Delegate cb_refreshSmallWindow_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='refreshSmallWindow' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("refreshSmallWindow", "(Z)V", "GetRefreshSmallWindow_ZHandler")]
		public virtual unsafe void RefreshSmallWindow (bool isShow)
		{
			// Signature "(Z)V": one Java boolean and no result.
			const string __id = "refreshSmallWindow.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool becomes a JNI boolean. No object arguments are passed, so this method has
			// no KeepAlive step.
			__args [0] = new JniArgumentValue (isShow);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Creates the delegate for n_RefreshSmallWindow_Z once.
		/// </summary>
		static Delegate GetRefreshSmallWindow_ZHandler ()
		{
			if (cb_refreshSmallWindow_Z == null)
				cb_refreshSmallWindow_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_RefreshSmallWindow_Z);
			return cb_refreshSmallWindow_Z;

		}

		/// <summary>
		/// Java passes the boolean directly, so no handle conversion is needed for it.
		/// </summary>
		static void n_RefreshSmallWindow_Z (IntPtr jnienv, IntPtr native__this, bool isShow)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshSmallWindow (isShow);
		}

		/// <summary>
		/// Delegate cache for registerAutoHideSensorListener.
		/// </summary>
		static Delegate cb_registerAutoHideSensorListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='registerAutoHideSensorListener' and count(parameter)=0]"
		[Register ("registerAutoHideSensorListener", "()V", "GetRegisterAutoHideSensorListenerHandler")]
		public virtual unsafe void RegisterAutoHideSensorListener ()
		{
			// Signature "()V", with no arguments.
			const string __id = "registerAutoHideSensorListener.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Builds the callback for a managed override on first request.
		/// </summary>
		static Delegate GetRegisterAutoHideSensorListenerHandler ()
		{
			if (cb_registerAutoHideSensorListener == null)
				cb_registerAutoHideSensorListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterAutoHideSensorListener);
			return cb_registerAutoHideSensorListener;

		}

		static void n_RegisterAutoHideSensorListener (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows this from the JNI frame before calling the override.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterAutoHideSensorListener ();
		}

		/// <summary>
		/// Delegate cache for the protected removeSmallWindow.
		/// </summary>
		static Delegate cb_removeSmallWindow;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='removeSmallWindow' and count(parameter)=0]"
		[Register ("removeSmallWindow", "()V", "GetRemoveSmallWindowHandler")]
		protected virtual unsafe void RemoveSmallWindow ()
		{
			// Signature "()V"; from C#, only subclasses can call this method.
			const string __id = "removeSmallWindow.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Creates the delegate to n_RemoveSmallWindow once.
		/// </summary>
		static Delegate GetRemoveSmallWindowHandler ()
		{
			if (cb_removeSmallWindow == null)
				cb_removeSmallWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveSmallWindow);
			return cb_removeSmallWindow;

		}

		static void n_RemoveSmallWindow (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer and calls its RemoveSmallWindow.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSmallWindow ();
		}

		/// <summary>
		/// Delegate cache for setSwitchGameAccountCallBack.
		/// </summary>
		static Delegate cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='setSwitchGameAccountCallBack' and count(parameter)=1 and parameter[1][@type='com.galvorio.appmarket.component.buoycircle.api.ISwitchGameAccountCallBack']]"
		[Register ("setSwitchGameAccountCallBack", "(Lcom/galvorio/appmarket/component/buoycircle/api/ISwitchGameAccountCallBack;)V", "GetSetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_Handler")]
		public virtual unsafe void SetSwitchGameAccountCallBack (global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack? callBack)
		{
			// The signature takes an ISwitchGameAccountCallBack object and returns nothing.
			const string __id = "setSwitchGameAccountCallBack.(Lcom/galvorio/appmarket/component/buoycircle/api/ISwitchGameAccountCallBack;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The interface value is cast to Java.Lang.Object to read its handle. A non-null
			// callBack must therefore derive from Java.Lang.Object, or the cast throws
			// InvalidCastException. Null becomes Java null.
			__args [0] = new JniArgumentValue ((callBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callBack).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the callback wrapper alive until the Java call has returned.
			GC.KeepAlive (callBack);
		}

		/// <summary>
		/// Builds the delegate for the setter's override path once.
		/// </summary>
		static Delegate GetSetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_Handler ()
		{
			if (cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_ == null)
				cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_);
			return cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_;

		}

		static void n_SetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callBack)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Rebuilds a managed ISwitchGameAccountCallBack from the borrowed handle. Null stays
			// null.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack? callBack = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack> (native_callBack, JniHandleOwnership.DoNotTransfer);
			__this.SetSwitchGameAccountCallBack (callBack);
		}

		/// <summary>
		/// Delegate cache for showSmallWindow.
		/// </summary>
		static Delegate cb_showSmallWindow;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='showSmallWindow' and count(parameter)=0]"
		[Register ("showSmallWindow", "()V", "GetShowSmallWindowHandler")]
		public virtual unsafe void ShowSmallWindow ()
		{
			// Signature "()V", with no arguments and no result.
			const string __id = "showSmallWindow.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Creates the delegate to n_ShowSmallWindow on first request.
		/// </summary>
		static Delegate GetShowSmallWindowHandler ()
		{
			if (cb_showSmallWindow == null)
				cb_showSmallWindow = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShowSmallWindow);
			return cb_showSmallWindow;

		}

		static void n_ShowSmallWindow (IntPtr jnienv, IntPtr native__this)
		{
			// Recovers the managed peer so a subclass's ShowSmallWindow handles the Java call.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowSmallWindow ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager Instance {
			// Maps to the Java static getInstance, which takes no arguments and returns a
			// FloatWindowManager.
			[Register ("getInstance", "()Lcom/galvorio/appmarket/component/buoycircle/impl/manager/FloatWindowManager;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/appmarket/component/buoycircle/impl/manager/FloatWindowManager;";
				// The static call needs no this. TransferLocalRef gives the returned local
				// reference to GetObject, which returns the registered wrapper for that Java
				// object if one exists and otherwise builds one through the protected constructor.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.FloatWindowManager> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='FloatWindowManager']/constructor[@name='FloatWindowManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FloatWindowManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given a zero handle. A non-zero handle here means the runtime has
			// already attached a Java object, for example when Java created this peer, so making a
			// second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// "()V" selects the Java constructor with no arguments.
			const string __id = "()V";
			// GetType() is passed so that for a managed subclass the Java class registered for
			// that subclass is created, not the plain FloatWindowManager class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is set before the Java constructor runs, so any callback from it already
			// finds this managed object. TransferLocalRef gives the local reference to the
			// wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object created above, which completes the two-step
			// creation.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// One member table is shared by every instance and by all static members. It maps the JNI
		/// class name to this managed type and caches the method and field ids looked up by
		/// name-plus-signature strings.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/manager/FloatWindowManager", typeof (FloatWindowManager));
	}
}
