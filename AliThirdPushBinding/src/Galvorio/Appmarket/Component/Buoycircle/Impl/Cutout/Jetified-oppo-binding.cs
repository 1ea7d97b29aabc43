/*
 * Wraps the Java class BuoyCutoutHelper so C# code can call its cutout and notch methods over JNI,
 * and so a managed subclass can override them. Each public method packs its arguments into a
 * JniArgumentValue array and finds the Java method through the shared _members table by a
 * "name.signature" key. It then converts the result back to a managed value. Each Java method also
 * has a pair of static members: a handler getter that builds and caches a delegate in one of the
 * cb_ fields, and an n_ callback that Java reaches through that delegate. The callback unwraps the
 * JNI handles and calls the managed virtual. Instance fetches the Java-side object from
 * getInstance, and the public constructor creates a new Java object only when no handle is
 * attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']"
	[global::Android.Runtime.Register ("com/galvorio/appmarket/component/buoycircle/impl/cutout/BuoyCutoutHelper", DoNotGenerateAcw=true)]
	public class BuoyCutoutHelper : global::Java.Lang.Object {

		/// <summary>
		/// One table per type that caches the Java class reference and the method IDs found by the
		/// "name.signature" keys below. Every property and call in this class goes through it, so
		/// the class path string must match the Java class exactly or every lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/appmarket/component/buoycircle/impl/cutout/BuoyCutoutHelper", typeof (BuoyCutoutHelper));

		/// <summary>
		/// Raw JNI handle of the Java class, for code that needs the jclass itself rather than the
		/// member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so base-class code resolves members against this Java class and
		/// not against a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime reads these two to learn the Java class handle and managed type this wrapper
		/// is declared for. Both come from _members, so they stay consistent with the method
		/// lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object: javaReference is its JNI handle,
		/// and transfer says whether this wrapper takes ownership of that reference.
		/// </summary>
		protected BuoyCutoutHelper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/constructor[@name='BuoyCutoutHelper' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe BuoyCutoutHelper ()
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so the
			// constructor stops instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the declared type lets the runtime pick the Java class
			// that matches the actual managed type when this constructor runs for a subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new object arrives as a local reference. TransferLocalRef makes the wrapper take
			// it over and keep its own longer-lived reference, so the local one is not leaked.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the allocated object. It must come after
			// SetHandle because it works through this wrapper's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Calls the Java static getInstance each time the property is read. GetObject maps the
		/// returned handle to a managed wrapper, reusing one if that Java object is already
		/// wrapped, and yields null when Java returns null.
		/// </summary>
		public static unsafe global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='getInstance' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInstance", "()Lcom/galvorio/appmarket/component/buoycircle/impl/cutout/BuoyCutoutHelper;", "GetGetInstanceHandler")]
			get {
				// The key joins the Java method name and its JNI signature with a dot. _members
				// caches the resolved method ID under it, so a typo here fails only when the
				// property is first read.
				const string __id = "getInstance.()Lcom/galvorio/appmarket/component/buoycircle/impl/cutout/BuoyCutoutHelper;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to GetObject, which releases
				// it, so callers have nothing to free.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegates, one per Java method overload. The matching handler getter creates each
		/// one on first request, and they stay referenced by these static fields so the callback
		/// pointer handed to Java stays valid.
		/// </summary>
		static Delegate cb_getAppUseNotchMode_Ljava_lang_String_;
		static Delegate cb_getCutoutHeight_Landroid_content_Context_;
		static Delegate cb_getCutoutInfo_Landroid_content_Context_;
		static Delegate cb_getCutoutSize_Landroid_app_Activity_;
		static Delegate cb_hasNotchInScreen_Landroid_content_Context_;
		static Delegate cb_hasSetOpenNotch_Landroid_content_Context_;
		static Delegate cb_isActivityUseNotchArea_Landroid_app_Activity_;
		static Delegate cb_isAdaptNotchArea_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_isAppUseNotchArea_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_isCutoutPortScreen_Landroid_content_Context_;
		static Delegate cb_setLayoutInDisplayCutoutMode_Landroid_app_Activity_;
		static Delegate cb_setLayoutInDisplayCutoutMode_Landroid_view_WindowManager_LayoutParams_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on GetAppUseNotchMode. The runtime asks
		/// for it when it registers a managed subclass that overrides the method. JNINativeWrapper
		/// wraps the callback so a managed exception is handled before control returns to native
		/// code.
		/// </summary>
		static Delegate GetGetAppUseNotchMode_Ljava_lang_String_Handler ()
		{
			// The delegate is built only on the first request; later calls return the same one.
			if (cb_getAppUseNotchMode_Ljava_lang_String_ == null)
				cb_getAppUseNotchMode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetAppUseNotchMode_Ljava_lang_String_);
			return cb_getAppUseNotchMode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here when a managed override of getAppUseNotchMode exists. The method finds
		/// the wrapper for native__this, copies the Java string into a managed string and calls the
		/// virtual. DoNotTransfer is used because the argument handles belong to the native caller,
		/// which releases them.
		/// </summary>
		static int n_GetAppUseNotchMode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packageName)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetAppUseNotchMode (packageName);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='getAppUseNotchMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAppUseNotchMode", "(Ljava/lang/String;)I", "GetGetAppUseNotchMode_Ljava_lang_String_Handler")]
		public virtual unsafe int GetAppUseNotchMode (string? packageName)
		{
			// Copies packageName into a new Java string local reference. A null packageName gives
			// a zero handle, which Java receives as null.
			IntPtr native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_packageName);
				// If the object's type is exactly this class, the call is virtual. For a managed
				// subclass it is non-virtual, so an override that calls base reaches the Java code
				// instead of looping back into itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getAppUseNotchMode.(Ljava/lang/String;)I", this, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java method throws;
				// JNI local reference slots are limited.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Handler getter for getCutoutHeight. It uses the same create-once cache, with a delegate
		/// whose int result goes straight back to Java.
		/// </summary>
		static Delegate GetGetCutoutHeight_Landroid_content_Context_Handler ()
		{
			if (cb_getCutoutHeight_Landroid_content_Context_ == null)
				cb_getCutoutHeight_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetCutoutHeight_Landroid_content_Context_);
			return cb_getCutoutHeight_Landroid_content_Context_;
		}

		/// <summary>
		/// Finds or creates the managed Context wrapper for native_context and passes it to the
		/// virtual, which may be a subclass override.
		/// </summary>
		static int n_GetCutoutHeight_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetCutoutHeight (context);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='getCutoutHeight' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getCutoutHeight", "(Landroid/content/Context;)I", "GetGetCutoutHeight_Landroid_content_Context_Handler")]
		public virtual unsafe int GetCutoutHeight (global::Android.Content.Context? context)
		{
			const string __id = "getCutoutHeight.(Landroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle so Java receives null. Otherwise the
				// wrapper's existing handle is passed without making a new reference.
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the context wrapper reachable until the Java call returns. Without this,
				// the collector could finalize it and release its handle while Java is still using
				// it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This delegate returns IntPtr, not a primitive, because the Java method returns an object
		/// reference.
		/// </summary>
		static Delegate GetGetCutoutInfo_Landroid_content_Context_Handler ()
		{
			if (cb_getCutoutInfo_Landroid_content_Context_ == null)
				cb_getCutoutInfo_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCutoutInfo_Landroid_content_Context_);
			return cb_getCutoutInfo_Landroid_content_Context_;
		}

		static IntPtr n_GetCutoutInfo_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo? __ret = __this.GetCutoutInfo (context);
			// ToLocalJniHandle makes a new local reference for Java to own. A null result becomes
			// a zero handle, which Java sees as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='getCutoutInfo' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getCutoutInfo", "(Landroid/content/Context;)Lcom/galvorio/appmarket/component/buoycircle/impl/cutout/CutoutInfo;", "GetGetCutoutInfo_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo? GetCutoutInfo (global::Android.Content.Context? context)
		{
			const string __id = "getCutoutInfo.(Landroid/content/Context;)Lcom/galvorio/appmarket/component/buoycircle/impl/cutout/CutoutInfo;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is taken over by GetObject; a zero handle yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.CutoutInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The delegate is an Action because the Java method returns void.
		/// </summary>
		static Delegate GetGetCutoutSize_Landroid_app_Activity_Handler ()
		{
			if (cb_getCutoutSize_Landroid_app_Activity_ == null)
				cb_getCutoutSize_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCutoutSize_Landroid_app_Activity_);
			return cb_getCutoutSize_Landroid_app_Activity_;
		}

		static void n_GetCutoutSize_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The callback only forwards to the managed method; nothing goes back to Java.
			__this.GetCutoutSize (activity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='getCutoutSize' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("getCutoutSize", "(Landroid/app/Activity;)V", "GetGetCutoutSize_Landroid_app_Activity_Handler")]
		public virtual unsafe void GetCutoutSize (global::Android.App.Activity? activity)
		{
			const string __id = "getCutoutSize.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The JNI signature ends in V, so no size value comes back to the caller from this
				// call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		static Delegate GetHasNotchInScreen_Landroid_content_Context_Handler ()
		{
			if (cb_hasNotchInScreen_Landroid_content_Context_ == null)
				cb_hasNotchInScreen_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasNotchInScreen_Landroid_content_Context_);
			return cb_hasNotchInScreen_Landroid_content_Context_;
		}

		/// <summary>
		/// Returns the managed bool directly; the Func&lt;..., bool&gt; delegate type lets the
		/// marshaller turn it into a JNI boolean.
		/// </summary>
		static bool n_HasNotchInScreen_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasNotchInScreen (context);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='hasNotchInScreen' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("hasNotchInScreen", "(Landroid/content/Context;)Z", "GetHasNotchInScreen_Landroid_content_Context_Handler")]
		public virtual unsafe bool HasNotchInScreen (global::Android.Content.Context? context)
		{
			const string __id = "hasNotchInScreen.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Resolves the method under its "name.signature" key and converts the Java boolean
				// to a C# bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate GetHasSetOpenNotch_Landroid_content_Context_Handler ()
		{
			if (cb_hasSetOpenNotch_Landroid_content_Context_ == null)
				cb_hasSetOpenNotch_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasSetOpenNotch_Landroid_content_Context_);
			return cb_hasSetOpenNotch_Landroid_content_Context_;
		}

		/// <summary>
		/// Java reaches this only through the delegate cached above. It unwraps the receiver and
		/// context handles and forwards to the virtual.
		/// </summary>
		static bool n_HasSetOpenNotch_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasSetOpenNotch (context);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='hasSetOpenNotch' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("hasSetOpenNotch", "(Landroid/content/Context;)Z", "GetHasSetOpenNotch_Landroid_content_Context_Handler")]
		public virtual unsafe bool HasSetOpenNotch (global::Android.Content.Context? context)
		{
			const string __id = "hasSetOpenNotch.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// This call makes the same virtual or non-virtual choice as the other Invoke
				// calls, based on whether this object is a managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate GetIsActivityUseNotchArea_Landroid_app_Activity_Handler ()
		{
			if (cb_isActivityUseNotchArea_Landroid_app_Activity_ == null)
				cb_isActivityUseNotchArea_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsActivityUseNotchArea_Landroid_app_Activity_);
			return cb_isActivityUseNotchArea_Landroid_app_Activity_;
		}

		static bool n_IsActivityUseNotchArea_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsActivityUseNotchArea (activity);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='isActivityUseNotchArea' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("isActivityUseNotchArea", "(Landroid/app/Activity;)Z", "GetIsActivityUseNotchArea_Landroid_app_Activity_Handler")]
		public virtual unsafe bool IsActivityUseNotchArea (global::Android.App.Activity? activity)
		{
			const string __id = "isActivityUseNotchArea.(Landroid/app/Activity;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Activity is passed as its existing handle, and a null activity becomes a
				// zero handle.
				__args [0] = new JniArgumentValue ((activity == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// The delegate takes four pointers: the JNI environment, the receiver, and the two
		/// arguments in the order of the Java signature.
		/// </summary>
		static Delegate GetIsAdaptNotchArea_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_isAdaptNotchArea_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_isAdaptNotchArea_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAdaptNotchArea_Landroid_content_Context_Ljava_lang_String_);
			return cb_isAdaptNotchArea_Landroid_content_Context_Ljava_lang_String_;
		}

		static bool n_IsAdaptNotchArea_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_packageName)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The string becomes a separate managed copy, so it stays valid after the caller
			// releases native_packageName.
			string packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAdaptNotchArea (context, packageName);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='isAdaptNotchArea' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isAdaptNotchArea", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetIsAdaptNotchArea_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsAdaptNotchArea (global::Android.Content.Context? context, string? packageName)
		{
			const string __id = "isAdaptNotchArea.(Landroid/content/Context;Ljava/lang/String;)Z";
			// Created before the try so the finally block deletes only a reference that exists. It
			// is the only argument that needs an explicit release, since the context handle stays
			// owned by its wrapper.
			IntPtr native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
			try {
				// Argument order must match the signature, with the Context at index 0 and the
				// String at index 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both cleanup steps run after the call, whether it returns or throws.
				global::System.GC.KeepAlive (context);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		static Delegate GetIsAppUseNotchArea_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_isAppUseNotchArea_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_isAppUseNotchArea_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsAppUseNotchArea_Landroid_content_Context_Ljava_lang_String_);
			return cb_isAppUseNotchArea_Landroid_content_Context_Ljava_lang_String_;
		}

		static bool n_IsAppUseNotchArea_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_packageName)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string packageName = global::Android.Runtime.JNIEnv.GetString (native_packageName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAppUseNotchArea (context, packageName);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='isAppUseNotchArea' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("isAppUseNotchArea", "(Landroid/content/Context;Ljava/lang/String;)Z", "GetIsAppUseNotchArea_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsAppUseNotchArea (global::Android.Content.Context? context, string? packageName)
		{
			const string __id = "isAppUseNotchArea.(Landroid/content/Context;Ljava/lang/String;)Z";
			// Same shape as IsAdaptNotchArea: a new string reference is made here and deleted in
			// the finally block, while context is only kept alive.
			IntPtr native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_packageName);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
			}
		}

		/// <summary>
		/// Handler getter for isCutoutPortScreen, cached the same way as the others.
		/// </summary>
		static Delegate GetIsCutoutPortScreen_Landroid_content_Context_Handler ()
		{
			if (cb_isCutoutPortScreen_Landroid_content_Context_ == null)
				cb_isCutoutPortScreen_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsCutoutPortScreen_Landroid_content_Context_);
			return cb_isCutoutPortScreen_Landroid_content_Context_;
		}

		static bool n_IsCutoutPortScreen_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsCutoutPortScreen (context);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='isCutoutPortScreen' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isCutoutPortScreen", "(Landroid/content/Context;)Z", "GetIsCutoutPortScreen_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsCutoutPortScreen (global::Android.Content.Context? context)
		{
			// The key must match the name and signature in the Register attribute; a mismatch
			// would make the lookup fail on the first call.
			const string __id = "isCutoutPortScreen.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler for the Activity overload of setLayoutInDisplayCutoutMode. Its connector name
		/// includes the parameter type, which keeps it distinct from the LayoutParams overload's
		/// handler.
		/// </summary>
		static Delegate GetSetLayoutInDisplayCutoutMode_Landroid_app_Activity_Handler ()
		{
			if (cb_setLayoutInDisplayCutoutMode_Landroid_app_Activity_ == null)
				cb_setLayoutInDisplayCutoutMode_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLayoutInDisplayCutoutMode_Landroid_app_Activity_);
			return cb_setLayoutInDisplayCutoutMode_Landroid_app_Activity_;
		}

		static void n_SetLayoutInDisplayCutoutMode_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetLayoutInDisplayCutoutMode (activity);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='setLayoutInDisplayCutoutMode' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("setLayoutInDisplayCutoutMode", "(Landroid/app/Activity;)V", "GetSetLayoutInDisplayCutoutMode_Landroid_app_Activity_Handler")]
		public virtual unsafe void SetLayoutInDisplayCutoutMode (global::Android.App.Activity? activity)
		{
			// The signature in this key picks the Activity overload of the Java method rather than
			// the LayoutParams one.
			const string __id = "setLayoutInDisplayCutoutMode.(Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// The second overload has its own cache field and handler, so registering an override of
		/// one overload does not wire up the other.
		/// </summary>
		static Delegate GetSetLayoutInDisplayCutoutMode_Landroid_view_WindowManager_LayoutParams_Handler ()
		{
			if (cb_setLayoutInDisplayCutoutMode_Landroid_view_WindowManager_LayoutParams_ == null)
				cb_setLayoutInDisplayCutoutMode_Landroid_view_WindowManager_LayoutParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLayoutInDisplayCutoutMode_Landroid_view_WindowManager_LayoutParams_);
			return cb_setLayoutInDisplayCutoutMode_Landroid_view_WindowManager_LayoutParams_;
		}

		/// <summary>
		/// Wraps the Java WindowManager.LayoutParams handle as the managed
		/// WindowManagerLayoutParams type before calling the managed overload.
		/// </summary>
		static void n_SetLayoutInDisplayCutoutMode_Landroid_view_WindowManager_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutParams)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Cutout.BuoyCutoutHelper> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.WindowManagerLayoutParams? layoutParams = global::Java.Lang.Object.GetObject<global::Android.Views.WindowManagerLayoutParams> (native_layoutParams, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The compiler picks the WindowManagerLayoutParams overload from the static type of
			// layoutParams.
			__this.SetLayoutInDisplayCutoutMode (layoutParams);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.appmarket.component.buoycircle.impl.cutout']/class[@name='BuoyCutoutHelper']/method[@name='setLayoutInDisplayCutoutMode' and count(parameter)=1 and parameter[1][@type='android.view.WindowManager.LayoutParams']]"
		[global::Android.Runtime.Register ("setLayoutInDisplayCutoutMode", "(Landroid/view/WindowManager$LayoutParams;)V", "GetSetLayoutInDisplayCutoutMode_Landroid_view_WindowManager_LayoutParams_Handler")]
		public virtual unsafe void SetLayoutInDisplayCutoutMode (global::Android.Views.WindowManagerLayoutParams? layoutParams)
		{
			// The $ in the signature is the JNI form of the nested Java class
			// WindowManager.LayoutParams.
			const string __id = "setLayoutInDisplayCutoutMode.(Landroid/view/WindowManager$LayoutParams;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((layoutParams == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps layoutParams alive until the Java call finishes, as the other methods do
				// with their arguments.
				global::System.GC.KeepAlive (layoutParams);
			}
		}
#pragma warning restore 0169
	}
}
