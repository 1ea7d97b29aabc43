/*
 * Lets .NET code call a Java object that implements the item click listener interface and get its
 * boolean answer back, and supplies the static callback that routes Java calls to a .NET
 * implementation. The constructor validates the handle and keeps a global reference to its class.
 * OnItemClick uses that class reference to find the Java method once per instance, then calls it
 * with an index and an ImageView. Dispose releases the class reference and resets it to zero
 * before base disposal.
 */
using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnItemClickListener']"
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/listener/OnItemClickListener", DoNotGenerateAcw=true)]
	internal class IOnItemClickListenerInvoker : global::Java.Lang.Object, global::Eldarel.Solsavan.Viewer.Listener.IOnItemClickListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("eldarel/solsavan/viewer/listener/OnItemClickListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnItemClickListenerInvoker); }
		}

		public static new IOnItemClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnItemClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                                   JNIEnv.GetClassNameFromInstance (handle), "eldarel.solsavan.viewer.listener.OnItemClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Only the global reference outlives this constructor, so the local one from
			// GetObjectClass is deleted at once.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onItemClick_ILandroid_widget_ImageView_;
		static Delegate GetOnItemClick_ILandroid_widget_ImageView_Handler ()
		{
			if (cb_onItemClick_ILandroid_widget_ImageView_ == null)
				cb_onItemClick_ILandroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_OnItemClick_ILandroid_widget_ImageView_);
			return cb_onItemClick_ILandroid_widget_ImageView_;
		}

		static bool n_OnItemClick_ILandroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Eldarel.Solsavan.Viewer.Listener.IOnItemClickListener __this = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.Listener.IOnItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ImageView wrapper is found or created without taking over the caller's
			// reference.
			global::Android.Widget.ImageView p1 = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnItemClick (p0, p1);
			return __ret;
		}

		IntPtr id_onItemClick_ILandroid_widget_ImageView_;
		public unsafe bool OnItemClick (int p0, global::Android.Widget.ImageView p1)
		{
			if (id_onItemClick_ILandroid_widget_ImageView_ == IntPtr.Zero)
				id_onItemClick_ILandroid_widget_ImageView_ = JNIEnv.GetMethodID (class_ref, "onItemClick", "(ILandroid/widget/ImageView;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			bool __rm = JNIEnv.CallBooleanMethod (Handle, id_onItemClick_ILandroid_widget_ImageView_, __args);
			return __rm;
		}

	}
}
