/*
 * Lets .NET code call a Java object that implements the drag status listener interface, and
 * registers a static callback through which Java calls reach a .NET implementation. The
 * constructor checks the object's type and keeps a global reference to its class.
 * OnDragStatusChanged looks up the Java method once on that class and calls it with the integer
 * argument. Dispose releases the class reference before the base disposal runs.
 */
using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnDragStatusListener']"
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/listener/OnDragStatusListener", DoNotGenerateAcw=true)]
	internal class IOnDragStatusListenerInvoker : global::Java.Lang.Object, global::Eldarel.Solsavan.Viewer.Listener.IOnDragStatusListener {

		/// <summary>
		/// Resolved once, when the type is first used, and read only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("eldarel/solsavan/viewer/listener/OnDragStatusListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnDragStatusListenerInvoker); }
		}

		public static new IOnDragStatusListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnDragStatusListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                                   JNIEnv.GetClassNameFromInstance (handle), "eldarel.solsavan.viewer.listener.OnDragStatusListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnDragStatusListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The local reference from GetObjectClass is valid only for the current native call,
			// so it is promoted to a global one and the local reference is freed at once.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDragStatusChanged_I;
		static Delegate GetOnDragStatusChanged_IHandler ()
		{
			if (cb_onDragStatusChanged_I == null)
				cb_onDragStatusChanged_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnDragStatusChanged_I);
			return cb_onDragStatusChanged_I;
		}

		/// <summary>
		/// Java calls enter here: the managed object for the Java this is found without taking
		/// ownership of the handle, and the call is dispatched to it.
		/// </summary>
		static void n_OnDragStatusChanged_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Eldarel.Solsavan.Viewer.Listener.IOnDragStatusListener __this = global::Java.Lang.Object.GetObject<Eldarel.Solsavan.Viewer.Listener.IOnDragStatusListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDragStatusChanged (p0);
		}

		IntPtr id_onDragStatusChanged_I;
		public unsafe void OnDragStatusChanged (int p0)
		{
			// The method ID is looked up on the first call and cached per instance.
			if (id_onDragStatusChanged_I == IntPtr.Zero)
				id_onDragStatusChanged_I = JNIEnv.GetMethodID (class_ref, "onDragStatusChanged", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onDragStatusChanged_I, __args);
		}

	}
}
