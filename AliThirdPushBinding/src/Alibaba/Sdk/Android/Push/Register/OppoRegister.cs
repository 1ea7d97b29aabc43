/*
 * Binds the Java class OppoRegister as a set of static calls. Register hands a context and two
 * strings to Java, and SetPushCallback passes a callback object. PausePush, ResumePush and
 * Unregister invoke Java methods that take no arguments. Each call goes through the static method
 * table in _members, looked up by Java method name and JNI signature.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Sdk.Android.Push.Register
{
    [global::Android.Runtime.Register ("com/alibaba/sdk/android/push/register/OppoRegister", DoNotGenerateAcw = true)]
    public class OppoRegister : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register ("TAG")]
        public const string Tag = "MPS:oppo";

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected OppoRegister (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe OppoRegister () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The Java method takes no parameters, so null stands in for the argument array.
        /// </summary>
        [global::Android.Runtime.Register ("pausePush", "()V", "")]
        public static unsafe void PausePush ()
        {
            _members.StaticMethods.InvokeVoidMethod ("pausePush.()V", null);
        }

        [global::Android.Runtime.Register ("register", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void Register (Context context, string appKey, string appSecret)
        {
            // The strings become JNI local references before the call and are deleted in finally,
            // whether or not the Java method throws. Null strings reach Java as null.
            IntPtr native_appKey = JNIEnv.NewString (appKey);
            IntPtr native_appSecret = JNIEnv.NewString (appSecret);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                args [1] = new JniArgumentValue (native_appKey);
                args [2] = new JniArgumentValue (native_appSecret);
                _members.StaticMethods.InvokeVoidMethod ("register.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_appKey);
                JNIEnv.DeleteLocalRef (native_appSecret);
                // Keeps the context wrapper alive until the Java call has used its handle.
                GC.KeepAlive (context);
            }
        }

        [global::Android.Runtime.Register ("resumePush", "()V", "")]
        public static unsafe void ResumePush ()
        {
            _members.StaticMethods.InvokeVoidMethod ("resumePush.()V", null);
        }

        /// <summary>
        /// A null callback reaches Java as null. Any other callback must be a Java.Lang.Object,
        /// because its handle is read through that cast.
        /// </summary>
        [global::Android.Runtime.Register ("setPushCallback", "(Lcom/coloros/mcssdk/callback/PushCallback;)V", "")]
        public static unsafe void SetPushCallback (global::Com.Coloros.Mcssdk.Callback.IPushCallback pushCallback)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (pushCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) pushCallback).Handle);
            _members.StaticMethods.InvokeVoidMethod ("setPushCallback.(Lcom/coloros/mcssdk/callback/PushCallback;)V", args);
            // Keeps the callback wrapper reachable until the call returns.
            GC.KeepAlive (pushCallback);
        }

        /// <summary>
        /// The descriptor pairs the method name with its JNI signature, where ()V means no
        /// parameters and a void result.
        /// </summary>
        [global::Android.Runtime.Register ("unregister", "()V", "")]
        public static unsafe void Unregister ()
        {
            _members.StaticMethods.InvokeVoidMethod ("unregister.()V", null);
        }

        /// <summary>
        /// The static method table bound to the Java class by its slash-separated name; every call
        /// above uses it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/android/push/register/OppoRegister", typeof (OppoRegister));
    }
}
