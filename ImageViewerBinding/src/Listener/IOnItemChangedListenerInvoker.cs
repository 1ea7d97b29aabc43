/*
 * Lets .NET code call a Java object that implements the item change listener interface, and
 * provides the static callback through which Java invokes a .NET implementation. Construction
 * validates the handle against the interface class and keeps the object's own class as a global
 * reference. OnItemChanged resolves the Java method on that class on first use and passes the
 * integer and ImageDrawee as JNI arguments. Dispose frees the class reference and zeroes it, so a
 * second Dispose does not free it again.
 */
using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnItemChangedListener']"
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/listener/OnItemChangedListener", DoNotGenerateAcw=true)]
	internal class IOnItemChangedListenerInvoker : global::Java.Lang.Object, global::Eldarel.Solsavan.Viewer.Listener.IOnItemChangedListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("eldarel/solsavan/viewer/listener/OnItemChangedListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnItemChangedListenerInvoker); }
		}

		public static new IOnItemChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnItemChangedListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                                   JNIEnv.GetClassNameFromInstance (handle), "eldarel.solsavan.viewer.listener.OnItemChangedListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor call, so a handle of the wrong type is
		/// rejected before any state is set.
		/// </summary>
		public IOnItemChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onItemChanged_ILindi_solsavan_viewer_ImageDrawee_;
		static Delegate GetOnItemChanged_ILindi_solsavan_viewer_ImageDrawee_Handler ()
		{
			// The delegate is built once and cached; JNINativeWrapper.CreateDelegate wraps the
			// static method so it can serve as a native callback.
			if (cb_onItemChanged_ILindi_solsavan_viewer_ImageDrawee_ == null)
				cb_onItemChanged_ILindi_solsavan_viewer_ImageDrawee_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_OnItemChanged_ILindi_solsavan_viewer_ImageDrawee_);
			return cb_onItemChanged_ILindi_solsavan_viewer_ImageDrawee_;
		}

		static void n_OnItemChanged_ILindi_solsavan_viewer_ImageDrawee_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			Eldarel.Solsavan.Viewer.Listener.IOnItemChangedListener __this = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.Listener.IOnItemChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both the listener and the ImageDrawee are looked up with DoNotTransfer, since the
			// references belong to the Java caller.
			global::Eldarel.Solsavan.Viewer.ImageDrawee p1 = global::Java.Lang.Object.GetObject<global::Eldarel.Solsavan.Viewer.ImageDrawee> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnItemChanged (p0, p1);
		}

		IntPtr id_onItemChanged_ILindi_solsavan_viewer_ImageDrawee_;
		public unsafe void OnItemChanged (int p0, global::Eldarel.Solsavan.Viewer.ImageDrawee p1)
		{
			// "(ILindi/solsavan/viewer/ImageDrawee;)V" must match the Java signature exactly, or
			// GetMethodID fails.
			if (id_onItemChanged_ILindi_solsavan_viewer_ImageDrawee_ == IntPtr.Zero)
				id_onItemChanged_ILindi_solsavan_viewer_ImageDrawee_ = JNIEnv.GetMethodID (class_ref, "onItemChanged", "(ILindi/solsavan/viewer/ImageDrawee;)V");
			// Arguments sit in a stack buffer in Java parameter order: index 0 holds the int and
			// index 1 the object reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onItemChanged_ILindi_solsavan_viewer_ImageDrawee_, __args);
		}

	}
}
