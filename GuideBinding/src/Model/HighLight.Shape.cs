/*
 * Wraps a Java enum nested in HighLight so managed code can resolve one of its constants by name
 * or list them all. Each call goes through JNI static methods on the class described by _members,
 * and the Java reference that comes back is wrapped as a managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.App.Bririnex.Guide.Model;

namespace Com.App.Bririnex.Guide.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighLight.Shape']"
	[global::Android.Runtime.Register ("com/app/bririnex/guide/model/HighLight$Shape", DoNotGenerateAcw=true)]
	public sealed partial class HighLightShape : global::Java.Lang.Enum {
		/// <summary>
		/// Peer member table keyed by the JNI class name; the static calls here and the constant
		/// properties in HighLightShape.cs resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/app/bririnex/guide/model/HighLight$Shape", typeof (HighLightShape));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without calling any Java code; transfer decides whether
		/// this wrapper takes over and later releases that reference.
		/// </summary>
		internal HighLightShape (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighLight.Shape']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/app/bririnex/guide/model/HighLight$Shape;", "")]
		public static unsafe Com.App.Bririnex.Guide.Model.HighLightShape ValueOf (string name)
		{
			// NewString yields a JNI local reference that must be released, so the finally block
			// deletes it even when the Java call throws, as Java's valueOf does for a name that
			// matches no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/app/bririnex/guide/model/HighLight$Shape;", __args);
				// TransferLocalRef hands the local reference returned by valueOf to the wrapper,
				// so the caller gets a managed object with no JNI reference to free.
				return global::Java.Lang.Object.GetObject<Com.App.Bririnex.Guide.Model.HighLightShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='HighLight.Shape']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/app/bririnex/guide/model/HighLight$Shape;", "")]
		public static unsafe Com.App.Bririnex.Guide.Model.HighLightShape[] Values ()
		{
			const string __id = "values.()[Lcom/app/bririnex/guide/model/HighLight$Shape;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array of wrappers in the order
				// Java's values() returns, which is declaration order, and takes over the array's
				// local reference.
				return (Com.App.Bririnex.Guide.Model.HighLightShape[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.App.Bririnex.Guide.Model.HighLightShape));
			} finally {
			}
		}

	}
}
