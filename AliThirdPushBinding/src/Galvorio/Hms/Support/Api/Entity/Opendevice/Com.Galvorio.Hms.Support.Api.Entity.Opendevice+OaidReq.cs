/*
 * Wraps the Java class OaidReq as a .NET peer type that implements the message-entity interface
 * and has only a no-argument constructor. The class reference is looked up once through class_ref
 * and cached in java_class_handle. Both the threshold members and the constructor use that cached
 * reference. The constructor either keeps a handle that already exists or creates a new Java
 * instance.
 */
using System;
using Android.Runtime;

namespace Com.Galvorio.Hms.Support.Api.Entity.Opendevice {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.opendevice']/class[@name='OaidReq']"
	[global::Android.Runtime.Register ("com/galvorio/hms/support/api/entity/opendevice/OaidReq", DoNotGenerateAcw=true)]
	public class OaidReq : global::Java.Lang.Object, global::Com.Galvorio.Hms.Core.Aidl.IMessageEntity {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/hms/support/api/entity/opendevice/OaidReq", typeof (OaidReq));

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvorio/hms/support/api/entity/opendevice/OaidReq", ref java_class_handle);
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OaidReq); }
		}

		protected OaidReq (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.hms.support.api.entity.opendevice']/class[@name='OaidReq']/constructor[@name='OaidReq' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public OaidReq () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is only being
			// attached to it, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass is built from its own generated Java type, found from
				// GetType(), so Java calls can reach its overrides.
				if (GetType () != typeof (OaidReq)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
