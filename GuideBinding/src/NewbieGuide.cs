/*
 * Static entry point that starts a guide for an Activity. With passes the activity's handle to the
 * Java static method and wraps the returned Builder in its managed type. The class itself only
 * wraps existing Java instances through its protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.App.Bririnex.Guide {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.app.bririnex.guide']/class[@name='NewbieGuide']"
	[global::Android.Runtime.Register ("com/app/bririnex/guide/NewbieGuide", DoNotGenerateAcw=true)]
	public partial class NewbieGuide : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/app/bririnex/guide/NewbieGuide", typeof (NewbieGuide));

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

		protected NewbieGuide (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.app.bririnex.guide']/class[@name='NewbieGuide']/method[@name='with' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("with", "(Landroid/app/Activity;)Lcom/app/bririnex/guide/core/Builder;", "")]
		public static unsafe global::Com.App.Bririnex.Guide.Core.Builder? With (global::Android.App.Activity? activity)
		{
			// Key that selects the Java static method by name and JNI signature.
			const string __id = "with.(Landroid/app/Activity;)Lcom/app/bririnex/guide/core/Builder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is sent as a null handle; this method does not reject it.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it; the nullable return type allows for a null Java result.
				return global::Java.Lang.Object.GetObject<global::Com.App.Bririnex.Guide.Core.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the activity wrapper alive until the Java call has finished with its
				// handle.
				GC.KeepAlive (activity);
			}
		}
	}
}
