/*
 * Wraps a Java class through JNI so managed code can call its instance methods and its static
 * getInstance accessor, and so Java can call back into managed overrides. Each public method packs
 * its arguments into a stack-allocated JniArgumentValue array and looks up the Java method through
 * the shared _members table, using the method name plus its JNI signature as the key. It then
 * invokes that method and keeps the argument wrappers alive until the call returns. Each method is
 * paired with a cached delegate and an n_ static callback, which its Register attribute names;
 * these turn raw JNI handles back into managed objects before calling the virtual method. The
 * three int constants are copied from Java fields and sit beside the int hideMode that
 * SaveHideBuoyEvent sends and GetBuoyHideMode returns, but no code here checks values against
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/manager/BuoyHideCacheManager", DoNotGenerateAcw=true)]
	public class BuoyHideCacheManager : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']/field[@name='DEFAULY_HIDE_MODE']"
		[global::Android.Runtime.Register ("DEFAULY_HIDE_MODE")]
		public const int DefaulyHideMode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']/field[@name='HAND_HIDE_MODE']"
		[global::Android.Runtime.Register ("HAND_HIDE_MODE")]
		public const int HandHideMode = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']/field[@name='NOT_HIDE_MODE']"
		[global::Android.Runtime.Register ("NOT_HIDE_MODE")]
		public const int NotHideMode = (int) 0;

		/// <summary>
		/// Single lookup table for this class, keyed by the JNI class name. The constructor, every
		/// instance call and the static getInstance call resolve and cache their Java ids through
		/// it, so the class name must match the Java class exactly or every lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/manager/BuoyHideCacheManager", typeof (BuoyHideCacheManager));

		/// <summary>
		/// Raw JNI class handle taken from the same table, for internal callers that need the class
		/// reference itself rather than a method call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base, so all instances use one set of
		/// cached method ids.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java handle to the base class, which uses it together with
		/// ThresholdType to tell an instance of exactly this type from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type this wrapper binds, paired with the Java class handle above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as the one
		/// getInstance returns. The ownership flag says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected BuoyHideCacheManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuoyHideCacheManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so the
			// constructor stops rather than create a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// peer class rather than of the plain Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Takes over the returned local reference, so the wrapper now holds the Java object
			// and that local reference must not be deleted elsewhere.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the two-step creation started above for the "()V" constructor. It needs
			// the handle set first, so these three calls must stay in this order.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of clear; it stays null until the handler
		/// getter below is first asked for it.
		/// </summary>
		static Delegate cb_clear_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Clear, so the runtime looks it
		/// up by name when it registers a managed subclass that overrides Clear.
		/// </summary>
		static Delegate GetClear_Landroid_content_Context_Handler ()
		{
			// Builds the delegate once and reuses it afterwards. The wrapper made by
			// JNINativeWrapper sits between Java and n_Clear, so a managed exception is not thrown
			// straight across the JNI boundary.
			if (cb_clear_Landroid_content_Context_ == null)
				cb_clear_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Clear_Landroid_content_Context_);
			return cb_clear_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point Java calls with raw handles. It finds the managed object behind native__this
		/// and forwards to the virtual Clear, so an override in a managed subclass runs.
		/// </summary>
		static void n_Clear_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			// DoNotTransfer is used because these references belong to the calling JNI frame,
			// which frees them after return. The null-forgiving mark assumes Java never calls with
			// a null receiver.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java context arrives as IntPtr.Zero and comes out as a null Context, which is
			// passed on unchanged.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Clear (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("clear", "(Landroid/content/Context;)V", "GetClear_Landroid_content_Context_Handler")]
		public virtual unsafe void Clear (global::Android.Content.Context? context)
		{
			// Name and JNI signature together form the lookup key. The trailing "V" marks a void
			// return and must match the Java method, or the lookup fails at call time.
			const string __id = "clear.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as IntPtr.Zero, which Java sees as null; nothing on the
			// managed side rejects it.
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Resolves the method id through the shared table on first use, then calls it on this
			// object's Java handle.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the context wrapper reachable until the Java call has returned, so its handle
			// cannot be released while Java still uses it.
			GC.KeepAlive (context);
		}

		static Delegate cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same pattern as the clear handler: built lazily, cached, and named in the Register
		/// attribute of GetBuoyHideMode.
		/// </summary>
		static Delegate GetGetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_GetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the object arguments, the two Java strings are copied into managed strings before
		/// the virtual GetBuoyHideMode is called. The int it returns goes back to Java as is.
		/// </summary>
		static int n_GetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appId, IntPtr native_packageName)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string contents; the handle stays owned by the JNI frame, hence
			// DoNotTransfer.
			string? appId = JNIEnv.GetString (native_appId, JniHandleOwnership.DoNotTransfer);
			string? packageName = JNIEnv.GetString (native_packageName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetBuoyHideMode (context, appId, packageName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']/method[@name='getBuoyHideMode' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getBuoyHideMode", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I", "GetGetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int GetBuoyHideMode (global::Android.Content.Context? context, string? appId, string? packageName)
		{
			// The trailing "I" marks an int return, so the call must go through
			// InvokeVirtualInt32Method below.
			const string __id = "getBuoyHideMode.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I";
			// Each string becomes a new Java string held by a local reference, which this method
			// owns and must free.
			IntPtr native_appId = JNIEnv.NewString (appId);
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			int __rm;
			// The try ensures both local references are freed even if the Java method throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appId);
				__args [2] = new JniArgumentValue (native_packageName);
				// The int comes straight from Java and is not mapped onto or checked against the
				// three hide-mode constants, so a value of 7 would be returned as 7.
				__rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Deleted only after the call, once Java has finished reading both strings.
				JNIEnv.DeleteLocalRef (native_appId);
				JNIEnv.DeleteLocalRef (native_packageName);
			}
			// Only the context needs keeping alive. The strings were passed as raw handles this
			// method created itself.
			GC.KeepAlive (context);
			return __rm;
		}

		/// <summary>
		/// Cached delegate for Java calls to isAppHideBuoy, filled in by the getter below.
		/// </summary>
		static Delegate cb_isAppHideBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
#pragma warning disable 0169
		static Delegate GetIsAppHideBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler ()
		{
			if (cb_isAppHideBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ == null)
				cb_isAppHideBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAppHideBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_);
			return cb_isAppHideBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
		}

		/// <summary>
		/// Turns both handles back into wrappers and forwards to the virtual IsAppHideBuoy. The
		/// bool result returns to Java as the "Z" value.
		/// </summary>
		static bool n_IsAppHideBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// AppInfo is another bound Java type. GetObject returns a wrapper for its handle, or
			// null when Java passed null.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_appInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAppHideBuoy (context, appInfo);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']/method[@name='isAppHideBuoy' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo']]"
		[global::Android.Runtime.Register ("isAppHideBuoy", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)Z", "GetIsAppHideBuoy_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler")]
		public virtual unsafe bool IsAppHideBuoy (global::Android.Content.Context? context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo)
		{
			// The trailing "Z" marks a boolean return, which matches the
			// InvokeVirtualBooleanMethod call below.
			const string __id = "isAppHideBuoy.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Same null rule as the context: a null appInfo is sent to Java as a null reference.
			__args [1] = new JniArgumentValue (appInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) appInfo).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (context);
			// Both wrappers must outlive the Java call, so each one gets its own KeepAlive after
			// it.
			GC.KeepAlive (appInfo);
			return __rm;
		}

		static Delegate cb_isAppRelaunch_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
#pragma warning disable 0169
		static Delegate GetIsAppRelaunch_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler ()
		{
			if (cb_isAppRelaunch_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ == null)
				cb_isAppRelaunch_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAppRelaunch_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_);
			return cb_isAppRelaunch_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
		}

		/// <summary>
		/// Same shape as the isAppHideBuoy callback, but it forwards to the virtual IsAppRelaunch.
		/// </summary>
		static bool n_IsAppRelaunch_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_appInfo, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAppRelaunch (context, appInfo);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']/method[@name='isAppRelaunch' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo']]"
		[global::Android.Runtime.Register ("isAppRelaunch", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)Z", "GetIsAppRelaunch_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler")]
		public virtual unsafe bool IsAppRelaunch (global::Android.Content.Context? context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo)
		{
			// Same argument types and boolean return as isAppHideBuoy; only the method name in the
			// key differs, so swapping the two keys would silently call the wrong Java method.
			const string __id = "isAppRelaunch.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (appInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) appInfo).Handle);
			// The Java boolean comes back already converted to a C# bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (appInfo);
			return __rm;
		}

		static Delegate cb_removeHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
#pragma warning disable 0169
		static Delegate GetRemoveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler ()
		{
			if (cb_removeHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ == null)
				cb_removeHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_);
			return cb_removeHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
		}

		/// <summary>
		/// Java-side entry for removeHideBuoyEvent. It returns nothing, so its delegate is an
		/// Action rather than a Func.
		/// </summary>
		static void n_RemoveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_appInfo, JniHandleOwnership.DoNotTransfer);
			__this.RemoveHideBuoyEvent (context, appInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']/method[@name='removeHideBuoyEvent' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo']]"
		[global::Android.Runtime.Register ("removeHideBuoyEvent", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V", "GetRemoveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler")]
		public virtual unsafe void RemoveHideBuoyEvent (global::Android.Content.Context? context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo)
		{
			// Void signature taking a Context and an AppInfo, with the same argument packing as
			// IsAppHideBuoy.
			const string __id = "removeHideBuoyEvent.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (appInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) appInfo).Handle);
			// No result is read back; any effect lives on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (appInfo);
		}

		static Delegate cb_saveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;
#pragma warning disable 0169
		static Delegate GetSaveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_IHandler ()
		{
			if (cb_saveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I == null)
				cb_saveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SaveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I);
			return cb_saveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;
		}

		/// <summary>
		/// The hideMode int arrives as a plain value and needs no conversion, unlike the two
		/// handles.
		/// </summary>
		static void n_SaveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_appInfo, int hideMode)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_appInfo, JniHandleOwnership.DoNotTransfer);
			// Any int Java sends is forwarded as it is; nothing here range-checks it against the
			// three constants.
			__this.SaveHideBuoyEvent (context, appInfo, hideMode);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']/method[@name='saveHideBuoyEvent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.appmarket.component.buoycircle.api.AppInfo'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("saveHideBuoyEvent", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;I)V", "GetSaveHideBuoyEvent_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_IHandler")]
		public virtual unsafe void SaveHideBuoyEvent (global::Android.Content.Context? context, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo? appInfo, int hideMode)
		{
			// The "I" here is the third parameter, an int, not a return type; the trailing "V" is
			// the void return.
			const string __id = "saveHideBuoyEvent.(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (appInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) appInfo).Handle);
			// Passed by value, so SaveHideBuoyEvent(ctx, info, HandHideMode) sends 2. Any other
			// int, such as -1, goes through unchanged.
			__args [2] = new JniArgumentValue (hideMode);
			// Called on this object's Java handle after all three arguments are in place.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (appInfo);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.manager']/class[@name='BuoyHideCacheManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager? Instance {
			// The getter is bound to the static Java method getInstance; there is no setter.
			[global::Android.Runtime.Register ("getInstance", "()Lcom/galvorio/appmarket/component/buoycircle/impl/manager/BuoyHideCacheManager;", "GetGetInstanceHandler")]
			get {
				// The key has no parameters and returns this same class, so it must match the Java
				// signature exactly.
				const string __id = "getInstance.()Lcom/galvorio/appmarket/component/buoycircle/impl/manager/BuoyHideCacheManager;";
			try {
					// A static call, so no target object is given. The result is a local reference
					// to a Java object, or a null handle.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef lets the wrapper take over and free the local reference. A
					// null handle gives a null result, and the runtime may hand back an existing
					// wrapper already tied to the same Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Manager.BuoyHideCacheManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
				}
			}
		}

	}
}
