/*
 * Wraps the Java ViewData class so that instances coming from Java can be held in C#. It exposes
 * no members, and its only constructor takes a JNI reference and an ownership mode.
 */
using System;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer {

	// Metadata.xml XPath class reference: path="/api/package[@name='eldarel.solsavan.viewer']/class[@name='ViewData']"
	[global::Android.Runtime.Register ("eldarel/solsavan/viewer/ViewData", DoNotGenerateAcw=true)]
	public partial class ViewData : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("eldarel/solsavan/viewer/ViewData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewData); }
		}

		protected ViewData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
