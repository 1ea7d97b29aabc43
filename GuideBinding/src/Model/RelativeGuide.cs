/*
 * Managed peer for a Java RelativeGuide object that adds no callable members here beyond peer
 * lookup. Its only constructor in this part wraps an existing Java handle, and the ownership mode
 * decides whether the wrapper takes over that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.App.Bririnex.Guide.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.app.bririnex.guide.model']/class[@name='RelativeGuide']"
	[global::Android.Runtime.Register ("com/app/bririnex/guide/model/RelativeGuide", DoNotGenerateAcw=true)]
	public partial class RelativeGuide : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/app/bririnex/guide/model/RelativeGuide", typeof (RelativeGuide));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Resolves the Java class handle from _members on every access rather than caching it
			// in a field.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RelativeGuide (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
