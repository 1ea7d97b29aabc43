using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mob {

	/// <summary>
	/// Binding for the Mob SDK entry point that ShareSDK rests on: Init with the app key, and the
	/// privacy-policy grant. Only the members the Android head's ShareHelper calls.
	/// </summary>
	[Register ("com/mob/MobSDK", DoNotGenerateAcw=true)]
	public partial class MobSDK : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/mob/MobSDK", typeof (MobSDK));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MobSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("init", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context p0, string p1)
		{
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		[Register ("submitPolicyGrantResult", "(ZLcom/mob/OperationCallback;)V", "")]
		public static unsafe void SubmitPolicyGrantResult (bool p0, global::Com.Mob.OperationCallback p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.StaticMethods.InvokeVoidMethod ("submitPolicyGrantResult.(ZLcom/mob/OperationCallback;)V", __args);
			GC.KeepAlive (p1);
		}
	}

	/// <summary>
	/// Binding for the callback type of MobSDK.SubmitPolicyGrantResult; the Android head passes
	/// null, so only the type is bound.
	/// </summary>
	[Register ("com/mob/OperationCallback", DoNotGenerateAcw=true)]
	public abstract partial class OperationCallback : global::Java.Lang.Object {

		protected OperationCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
