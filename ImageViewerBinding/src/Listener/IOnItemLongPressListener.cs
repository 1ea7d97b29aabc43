/*
 * Gives C# a handle on Java objects that implement a listener interface declaring no methods. The
 * invoker wraps such an object: its constructor checks the handle against the interface, takes a
 * global reference to the object's actual class, and drops the temporary local one. Dispose
 * deletes that global reference and clears the field before the base class releases the object
 * itself.
 */
using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer.Listener
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='eldarel.solsavan.viewer.listener']/interface[@name='OnItemLongPressListener']"
	[Register ("eldarel/solsavan/viewer/listener/OnItemLongPressListener", "", "Eldarel.Solsavan.Viewer.Listener.IOnItemLongPressListenerInvoker")]
	public partial interface IOnItemLongPressListener : IJavaObject, IDisposable
	{
	}

	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/listener/OnItemLongPressListener", DoNotGenerateAcw=true)]
	internal partial class IOnItemLongPressListenerInvoker : global::Java.Lang.Object, IOnItemLongPressListener {

		/// <summary>
		/// Resolved once, when the type initializes, and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("eldarel/solsavan/viewer/listener/OnItemLongPressListener");

		IntPtr class_ref;

		/// <summary>
		/// Reports the per-instance class reference to the base Java.Lang.Object, while
		/// ThresholdType names this wrapper as the matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnItemLongPressListenerInvoker); }
		}

		public static new IOnItemLongPressListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnItemLongPressListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                                   JNIEnv.GetClassNameFromInstance (handle), "eldarel.solsavan.viewer.listener.OnItemLongPressListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnItemLongPressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
