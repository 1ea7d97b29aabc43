/*
 * Gives managed code access to a Java com/selvabex/push/util/BaseNotifyLayoutAdapter object
 * through IBaseNotifyLayoutAdapter, covering three int getters and init(Context), and routes Java
 * calls into managed implementations. Calls from managed code resolve each JNI method ID lazily
 * against class_ref, the object's own class, which is held as a global reference from construction
 * until Dispose. Calls from Java enter through the static n_ methods, which locate the managed
 * peer for the handle and forward to the matching interface member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selvabex.Push.Util {
	[global::Android.Runtime.Register ("com/selvabex/push/util/BaseNotifyLayoutAdapter", DoNotGenerateAcw=true)]
	internal class IBaseNotifyLayoutAdapterInvoker : Java.Lang.Object, global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/selvabex/push/util/BaseNotifyLayoutAdapter", typeof (IBaseNotifyLayoutAdapterInvoker));

		/// <summary>
		/// Declared-type class reference. In this class only Validate consults it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class held in class_ref, not the declared type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (handle, transfer);
		}

		/// <summary>
		/// Evaluated in the base constructor call, before any reference is stored, so a handle to
		/// an object of another Java class fails with InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.selvabex.push.util.BaseNotifyLayoutAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero after the deletion keeps repeated Dispose calls from freeing the
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBaseNotifyLayoutAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The wrapped object's class arrives as a local reference. It is kept as a global
			// reference so later method ID lookups can use it outside this frame, and the local
			// reference is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getNotificationLayout;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate for n_GetNotificationLayout on first use and returns
		/// the same one afterwards.
		/// </summary>
		static Delegate GetGetNotificationLayoutHandler ()
		{
			if (cb_getNotificationLayout == null)
				cb_getNotificationLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNotificationLayout);
			return cb_getNotificationLayout;
		}

		/// <summary>
		/// Handles Java calls of getNotificationLayout on a managed implementation. It finds the
		/// peer without taking ownership of the handle and returns that peer's NotificationLayout.
		/// </summary>
		static int n_GetNotificationLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NotificationLayout;
		}
#pragma warning restore 0169

		IntPtr id_getNotificationLayout;
		public unsafe int NotificationLayout {
			get {
				if (id_getNotificationLayout == IntPtr.Zero)
					id_getNotificationLayout = JNIEnv.GetMethodID (class_ref, "getNotificationLayout", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getNotificationLayout);
			}
		}

		static Delegate cb_getSuitIconId;
#pragma warning disable 0169
		static Delegate GetGetSuitIconIdHandler ()
		{
			if (cb_getSuitIconId == null)
				cb_getSuitIconId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSuitIconId);
			return cb_getSuitIconId;
		}

		/// <summary>
		/// Same forwarding pattern as n_GetNotificationLayout, applied to SuitIconId.
		/// </summary>
		static int n_GetSuitIconId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SuitIconId;
		}
#pragma warning restore 0169

		IntPtr id_getSuitIconId;
		public unsafe int SuitIconId {
			get {
				// Each getter caches its own method ID field, and the getters share only
				// class_ref.
				if (id_getSuitIconId == IntPtr.Zero)
					id_getSuitIconId = JNIEnv.GetMethodID (class_ref, "getSuitIconId", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getSuitIconId);
			}
		}

		static Delegate cb_getTitleColor;
#pragma warning disable 0169
		static Delegate GetGetTitleColorHandler ()
		{
			if (cb_getTitleColor == null)
				cb_getTitleColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTitleColor);
			return cb_getTitleColor;
		}

		static int n_GetTitleColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TitleColor;
		}
#pragma warning restore 0169

		IntPtr id_getTitleColor;
		public unsafe int TitleColor {
			get {
				// Because the ID is null-checked rather than looked up every time, only the first
				// read of TitleColor pays for GetMethodID.
				if (id_getTitleColor == IntPtr.Zero)
					id_getTitleColor = JNIEnv.GetMethodID (class_ref, "getTitleColor", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTitleColor);
			}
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
		/// Wraps the Java Context argument without taking its reference, then calls the managed
		/// Init.
		/// </summary>
		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Selvabex.Push.Util.IBaseNotifyLayoutAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			// A null context is sent to Java as a null reference; otherwise its Handle is passed.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Landroid_content_Context_, __args);
		}

	}
}
