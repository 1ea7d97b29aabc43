/*
 * Calls two static Java methods of the ShareSDK class. Each converts its managed arguments to JNI
 * local references and passes them through a stack-allocated argument array, using the method's
 * name-and-signature string as the key. It then releases the references in a finally block, so
 * they are freed even when the Java call throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CN.Sharesdk.Framework {

	/// <summary>
	/// Binding for the ShareSDK entry point: a platform's developer info (app id and secret) and
	/// the platform object by name. Only the members the Android head's ShareHelper calls.
	/// </summary>
	[Register ("cn/sharesdk/framework/ShareSDK", DoNotGenerateAcw=true)]
	public partial class ShareSDK : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("cn/sharesdk/framework/ShareSDK", typeof (ShareSDK));

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ShareSDK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("setPlatformDevInfo", "(Ljava/lang/String;Ljava/util/HashMap;)V", "")]
		public static unsafe void SetPlatformDevInfo (string p0, IDictionary<string, Java.Lang.Object> p1)
		{
			// Both local references are created before the try, so the finally releases exactly
			// these two. The dictionary goes to Java as the HashMap reference that the
			// (Ljava/lang/String;Ljava/util/HashMap;)V signature expects.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("setPlatformDevInfo.(Ljava/lang/String;Ljava/util/HashMap;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed dictionary reachable until the Java call has returned.
				GC.KeepAlive (p1);
			}
		}

		[Register ("getPlatform", "(Ljava/lang/String;)Lcn/sharesdk/framework/Platform;", "")]
		public static unsafe global::CN.Sharesdk.Framework.Platform GetPlatform (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPlatform.(Ljava/lang/String;)Lcn/sharesdk/framework/Platform;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so this
				// method does not delete it; only the argument string is released below.
				return global::Java.Lang.Object.GetObject<global::CN.Sharesdk.Framework.Platform> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
