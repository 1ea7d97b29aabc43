/*
 * Wraps a Java object of class com/selvabex/push/util/BaseNotifyDataAdapter so managed code can
 * use it through IBaseNotifyDataAdapter, and routes Java calls back into a managed implementation.
 * For calls from managed code, each property or method looks up its JNI method ID once against
 * class_ref, which is the wrapped object's own runtime class, and then invokes it on Handle. For
 * calls from Java, the static n_ methods find the managed peer for the incoming handle and forward
 * to the matching interface member. The Get...Handler methods hand out cached delegates for those
 * n_ methods. class_ref is set in the constructor and released in Dispose, so members that look up
 * IDs need an undisposed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util {
	[global::Android.Runtime.Register ("com/selvabex/push/util/BaseNotifyDataAdapter", DoNotGenerateAcw=true)]
	internal class IBaseNotifyDataAdapterInvoker : Java.Lang.Object, global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter {
		/// <summary>
		/// Shared by all instances. It names the Java type by its JNI path and supplies the
		/// declared-type class reference that Validate tests against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/selvabex/push/util/BaseNotifyDataAdapter", typeof (IBaseNotifyDataAdapterInvoker));

		/// <summary>
		/// Class reference for the declared Java type. In this class only Validate uses it; it
		/// differs from class_ref, which is the wrapped object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's runtime class rather than the declared type, the same
		/// reference used for method ID lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is created in the
		/// constructor, deleted in Dispose and zero afterwards.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so the result is typed as the interface. The transfer value
		/// decides whether the returned wrapper takes over the handle.
		/// </summary>
		public static new global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A handle to an
		/// object that is not a BaseNotifyDataAdapter is rejected with an InvalidCastException that
		/// names its real Java class, and no wrapper is bound to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.selvabex.push.util.BaseNotifyDataAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose a no-op instead of deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBaseNotifyDataAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, and the
			// local one is freed at once so that constructing many wrappers does not fill the
			// local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java calls of getDefaultNotifyIcon, built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getDefaultNotifyIcon;
#pragma warning disable 0169
		static Delegate GetGetDefaultNotifyIconHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetDefaultNotifyIcon so it can serve as the
			// native implementation. Once the field is set, later requests return the same
			// delegate.
			if (cb_getDefaultNotifyIcon == null)
				cb_getDefaultNotifyIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultNotifyIcon);
			return cb_getDefaultNotifyIcon;
		}

		/// <summary>
		/// Entry point when Java calls getDefaultNotifyIcon on an object backed by a managed
		/// implementation. The peer is looked up with DoNotTransfer because the handle belongs to
		/// the Java caller, and the property value is returned unchanged.
		/// </summary>
		static int n_GetDefaultNotifyIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultNotifyIcon;
		}
#pragma warning restore 0169

		IntPtr id_getDefaultNotifyIcon;
		public unsafe int DefaultNotifyIcon {
			get {
				if (id_getDefaultNotifyIcon == IntPtr.Zero)
					id_getDefaultNotifyIcon = JNIEnv.GetMethodID (class_ref, "getDefaultNotifyIcon", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDefaultNotifyIcon);
			}
		}

		static Delegate cb_getDefaultSmallIconId;
#pragma warning disable 0169
		static Delegate GetGetDefaultSmallIconIdHandler ()
		{
			if (cb_getDefaultSmallIconId == null)
				cb_getDefaultSmallIconId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDefaultSmallIconId);
			return cb_getDefaultSmallIconId;
		}

		static int n_GetDefaultSmallIconId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DefaultSmallIconId;
		}
#pragma warning restore 0169

		IntPtr id_getDefaultSmallIconId;
		public unsafe int DefaultSmallIconId {
			get {
				// Same lazy lookup as DefaultNotifyIcon, with a separate cached ID field for each
				// Java method.
				if (id_getDefaultSmallIconId == IntPtr.Zero)
					id_getDefaultSmallIconId = JNIEnv.GetMethodID (class_ref, "getDefaultSmallIconId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDefaultSmallIconId);
			}
		}

		static Delegate cb_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_;
#pragma warning disable 0169
		static Delegate GetGetNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_Handler ()
		{
			if (cb_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_ == null)
				cb_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_);
			return cb_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_;
		}

		/// <summary>
		/// Both the adapter and the InsideNotificationItem argument are wrapped without ownership
		/// transfer, so their handles stay owned by the Java caller.
		/// </summary>
		static int n_GetNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Selvabex.Push.Model.InsideNotificationItem p0 = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Model.InsideNotificationItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetNotifyMode (p0);
		}
#pragma warning restore 0169

		IntPtr id_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_;
		public unsafe int GetNotifyMode (global::Com.Selvabex.Push.Model.InsideNotificationItem p0)
		{
			// The signature string must match the Java declaration exactly, taking
			// InsideNotificationItem and returning int, or GetMethodID finds no method.
			if (id_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_ == IntPtr.Zero)
				id_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_ = JNIEnv.GetMethodID (class_ref, "getNotifyMode", "(Lcom/selvabex/push/model/InsideNotificationItem;)I");
			JValue* __args = stackalloc JValue [1];
			// The single JNI argument lives on the stack. A null item becomes a null Java
			// reference instead of throwing.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			return JNIEnv.CallIntMethod (Handle, id_getNotifyMode_Lcom_selvabex_push_model_InsideNotificationItem_, __args);
		}

		static Delegate cb_init_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_);
			return cb_init_Landroid_content_Context_;
		}

		/// <summary>
		/// Forwards a Java call of init(Context) to the managed Init, wrapping the Context without
		/// taking its reference.
		/// </summary>
		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyDataAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		IntPtr id_init_Landroid_content_Context_;
		public unsafe void Init (global::Android.Content.Context p0)
		{
			if (id_init_Landroid_content_Context_ == IntPtr.Zero)
				id_init_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "init", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			// The Context is cast to Java.Lang.Object to reach its Handle, and a null context
			// reaches Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Landroid_content_Context_, __args);
		}

	}
}
