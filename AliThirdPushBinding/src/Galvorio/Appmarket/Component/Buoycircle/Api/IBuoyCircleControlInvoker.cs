/*
 * Lets managed code call a Java object that implements the Java interface
 * com/galvorio/appmarket/component/buoycircle/api/IBuoyCircleControl through JNI, and lets Java
 * call managed implementations the other way. The constructor checks the handle against that
 * interface, then holds a global reference to the object's own runtime class. Each public method
 * looks up its Java method ID against that class on its first call and keeps it in an instance
 * field. It then packs the arguments into a stack-allocated JValue array and calls through JNIEnv.
 * The static n_ methods turn raw JNI handles back into managed objects and forward to the
 * interface methods; the Get...Handler methods build and cache delegates for them.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Content;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Api {
	/// <summary>
	/// Binds this managed type to the Java interface name; DoNotGenerateAcw=true means no Java
	/// callable wrapper class is produced for this invoker.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/appmarket/component/buoycircle/api/IBuoyCircleControl", DoNotGenerateAcw=true)]
	internal class IBuoyCircleControlInvoker : global::Java.Lang.Object, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl {

		/// <summary>
		/// The interface's own class, taken from _members; in this type only Validate reads it, to
		/// test what kind of object a handle refers to.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface,
		/// so method IDs resolve against the implementing class; it stays IntPtr.Zero once
		/// disposed.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's runtime class held in class_ref, while ThresholdType below returns
		/// the managed type recorded in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Goes through Java.Lang.Object.GetObject, which may return an existing managed peer for
		/// the handle rather than a new invoker.
		/// </summary>
		public static global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so a handle of the wrong Java type is
		/// rejected before Java.Lang.Object takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message names the handle's actual Java class next to the expected interface,
			// e.g. an object of some unrelated class gives "Unable to convert instance of type 'x'
			// to type '...IBuoyCircleControl'".
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.appmarket.component.buoycircle.api.IBuoyCircleControl"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference this instance created, then lets the base class release
		/// the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is valid here only because Validate already passed and the base constructor
		/// stored it.
		/// </summary>
		public IBuoyCircleControlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only within the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting to a global reference lets class_ref outlive this call, so later
			// GetMethodID lookups can use it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is dropped once the global copy exists, so it does not take up a
			// local reference slot.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the same instance afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_CreateBuoyCircle so it can be called from Java.
		/// </summary>
		static Delegate GetCreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_Handler ()
		{
			if (cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ == null)
				cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_);
			return cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
		}

		/// <summary>
		/// Java-to-managed entry point: jnienv and native__this identify the calling thread's
		/// environment and the Java object, and native_p0 and native_p1 are raw handles for the two
		/// arguments.
		/// </summary>
		static void n_CreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the JNI references owned by the Java caller; only managed
			// wrappers are looked up or created around them.
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls back through the interface, so whatever managed object implements
			// IBuoyCircleControl for this handle receives the call.
			__this.CreateBuoyCircle (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_;
		/// <summary>
		/// Managed-to-Java call of createBuoyCircle(Context, AppInfo) returning void.
		/// </summary>
		public unsafe void CreateBuoyCircle (global::Android.Content.Context p0, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo p1)
		{
			// The ID is fetched once per invoker instance and reused; the JNI signature string
			// must match the Java declaration exactly or the lookup fails.
			if (id_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ == IntPtr.Zero)
				id_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_ = JNIEnv.GetMethodID (class_ref, "createBuoyCircle", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;)V");
			// The stack-allocated array lasts only for this call, which suits CallVoidMethod since
			// it reads the arguments during the call.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_, __args);
		}

		static Delegate cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;
#pragma warning disable 0169
		static Delegate GetCreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_IHandler ()
		{
			if (cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I == null)
				cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_CreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I);
			return cb_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;
		}

		/// <summary>
		/// Same bridging as the two-argument form, except the trailing int arrives as a plain value
		/// and needs no conversion.
		/// </summary>
		static void n_CreateBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CreateBuoyCircle (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I;
		/// <summary>
		/// This overload differs from the other only by the trailing int, which the "I" in the JNI
		/// signature below reflects; the two are separate Java methods with separate cached IDs.
		/// </summary>
		public unsafe void CreateBuoyCircle (global::Android.Content.Context p0, global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.AppInfo p1, int p2)
		{
			if (id_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I == IntPtr.Zero)
				id_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I = JNIEnv.GetMethodID (class_ref, "createBuoyCircle", "(Landroid/content/Context;Lcom/galvorio/appmarket/component/buoycircle/api/AppInfo;I)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The int is placed into the JValue as is, with no reference to create or free.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_createBuoyCircle_Landroid_content_Context_Lcom_galvorio_appmarket_component_buoycircle_api_AppInfo_I, __args);
		}

		static Delegate cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int>) n_GetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Returns the managed implementation's int result directly to Java as the JNI int return
		/// value.
		/// </summary>
		static int n_GetBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Java strings are copied into managed strings; DoNotTransfer keeps the caller's
			// string references untouched.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetBuoyHideMode (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Passes a Context and two strings to Java getBuoyHideMode and returns the int Java gives
		/// back.
		/// </summary>
		public unsafe int GetBuoyHideMode (global::Android.Content.Context p0, string p1, string p2)
		{
			if (id_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getBuoyHideMode", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I");
			// Managed strings must become Java string objects first; each NewString creates a
			// local reference that this method itself must release.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// Both string references are still live during the call, since the deletes come only
			// after it returns.
			int __ret = JNIEnv.CallIntMethod  (Handle, id_getBuoyHideMode_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, __args);
			// Freeing the two string references after the call stops repeated calls from building
			// up local references in the current frame.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		static Delegate cb_performDestroy;
#pragma warning disable 0169
		static Delegate GetPerformDestroyHandler ()
		{
			if (cb_performDestroy == null)
				cb_performDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PerformDestroy);
			return cb_performDestroy;
		}

		static void n_PerformDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PerformDestroy ();
		}
#pragma warning restore 0169

		IntPtr id_performDestroy;
		/// <summary>
		/// Takes no arguments, so the call needs no JValue array and no unsafe context.
		/// </summary>
		public void PerformDestroy ()
		{
			// The method ID is found on first use through class_ref, so it resolves only while the
			// invoker has not been disposed.
			if (id_performDestroy == IntPtr.Zero)
				id_performDestroy = JNIEnv.GetMethodID (class_ref, "performDestroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_performDestroy);
		}

		static Delegate cb_removeBuoyCircle;
#pragma warning disable 0169
		static Delegate GetRemoveBuoyCircleHandler ()
		{
			if (cb_removeBuoyCircle == null)
				cb_removeBuoyCircle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveBuoyCircle);
			return cb_removeBuoyCircle;
		}

		static void n_RemoveBuoyCircle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveBuoyCircle ();
		}
#pragma warning restore 0169

		IntPtr id_removeBuoyCircle;
		public void RemoveBuoyCircle ()
		{
			if (id_removeBuoyCircle == IntPtr.Zero)
				id_removeBuoyCircle = JNIEnv.GetMethodID (class_ref, "removeBuoyCircle", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_removeBuoyCircle);
		}

		/// <summary>
		/// Cached delegate for n_SetBuoyBIHandler, filled in by the handler getter below on its
		/// first call.
		/// </summary>
		static Delegate cb_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_;
#pragma warning disable 0169
		static Delegate GetSetBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_Handler ()
		{
			if (cb_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_ == null)
				cb_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_);
			return cb_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_;
		}

		static void n_SetBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandler p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBuoyBIHandler (p0);
		}
#pragma warning restore 0169

		IntPtr id_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_;
		/// <summary>
		/// Hands Java the handle of the managed IBuoyBIHandler wrapper, or null when p0 is null.
		/// </summary>
		public unsafe void SetBuoyBIHandler (global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyBIHandler p0)
		{
			if (id_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_ == IntPtr.Zero)
				id_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_ = JNIEnv.GetMethodID (class_ref, "setBuoyBIHandler", "(Lcom/galvorio/appmarket/component/buoycircle/api/IBuoyBIHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setBuoyBIHandler_Lcom_galvorio_appmarket_component_buoycircle_api_IBuoyBIHandler_, __args);
		}

		static Delegate cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_;
#pragma warning disable 0169
		static Delegate GetSetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_Handler ()
		{
			if (cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_ == null)
				cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_);
			return cb_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_;
		}

		static void n_SetSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl __this = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.IBuoyCircleControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack p0 = global::Java.Lang.Object.GetObject<global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSwitchGameAccountCallBack (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_;
		/// <summary>
		/// Same pattern as SetBuoyBIHandler, with an ISwitchGameAccountCallBack object as the
		/// single argument.
		/// </summary>
		public unsafe void SetSwitchGameAccountCallBack (global::Com.Galvorio.Appmarket.Component.Buoycircle.Api.ISwitchGameAccountCallBack p0)
		{
			if (id_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_ == IntPtr.Zero)
				id_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_ = JNIEnv.GetMethodID (class_ref, "setSwitchGameAccountCallBack", "(Lcom/galvorio/appmarket/component/buoycircle/api/ISwitchGameAccountCallBack;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setSwitchGameAccountCallBack_Lcom_galvorio_appmarket_component_buoycircle_api_ISwitchGameAccountCallBack_, __args);
		}

		/// <summary>
		/// Links the Java interface name to this invoker type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from this one static object.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/galvorio/appmarket/component/buoycircle/api/IBuoyCircleControl", typeof (IBuoyCircleControlInvoker));
	}
}
