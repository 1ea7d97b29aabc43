/*
 * Binds the Java class MeizuRegister, whose static register method is reached through Register,
 * and its nested class MeizuMsgParseImpl, which implements the bound INotifyListener interface.
 * Managed calls go out through the JniPeerMembers table in each type's _members field. Java calls
 * into MeizuMsgParseImpl come in through the static n_ methods. The Get...Handler methods named in
 * the Register attributes wrap those n_ methods once and cache them in the cb_ fields. Each n_
 * method then calls the matching virtual managed member, which a subclass may override.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Sdk.Android.Push.Register
{
    [global::Android.Runtime.Register ("com/alibaba/sdk/android/push/register/MeizuRegister", DoNotGenerateAcw = true)]
    public class MeizuRegister : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register ("TAG")]
        public const string Tag = "MPS:MeizuPush";

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the class this binding declares, letting the
        /// runtime tell an instance of exactly this type from one of a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected MeizuRegister (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe MeizuRegister () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // GetType() is passed so a managed subclass gets an instance of its own Java type. The
            // handle is stored before FinishCreateInstance runs the Java constructor, so the peer
            // already holds the new object while that constructor runs.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Forwards the context, appId and appKey to the Java static register method; a null
        /// context or string reaches Java as null.
        /// </summary>
        [global::Android.Runtime.Register ("register", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void Register (Context context, string appId, string appKey)
        {
            // Each string becomes a JNI local reference, which the finally block deletes even when
            // the Java call throws.
            IntPtr native_appId = JNIEnv.NewString (appId);
            IntPtr native_appKey = JNIEnv.NewString (appKey);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                args [1] = new JniArgumentValue (native_appId);
                args [2] = new JniArgumentValue (native_appKey);
                _members.StaticMethods.InvokeVoidMethod ("register.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", args);
            } finally {
                JNIEnv.DeleteLocalRef (native_appId);
                JNIEnv.DeleteLocalRef (native_appKey);
                // Keeps the managed context wrapper reachable until the call has finished, so it
                // cannot be collected and release its handle while Java still uses it.
                GC.KeepAlive (context);
            }
        }

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/android/push/register/MeizuRegister", typeof (MeizuRegister));

        /// <summary>
        /// Wraps the nested Java class, named with $ between outer and inner class; Java calls to
        /// its two methods arrive through the n_ callbacks below.
        /// </summary>
        [global::Android.Runtime.Register ("com/alibaba/sdk/android/push/register/MeizuRegister$MeizuMsgParseImpl", DoNotGenerateAcw = true)]
        public class MeizuMsgParseImpl : global::Java.Lang.Object, global::Com.Taobao.Agoo.BaseNotifyClickActivity.INotifyListener
        {
            /// <summary>
            /// Filled on first request by the handler methods, so each native callback is wrapped
            /// only once.
            /// </summary>
            static Delegate cb_getMsgSource;
            static Delegate cb_parseMsgFromIntent_Landroid_content_Intent_;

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

            protected MeizuMsgParseImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            static Delegate GetGetMsgSourceHandler ()
            {
                if (cb_getMsgSource == null)
                    cb_getMsgSource = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMsgSource));
                return cb_getMsgSource;
            }

            static IntPtr n_GetMsgSource (IntPtr jnienv, IntPtr native__this)
            {
                // DoNotTransfer, because the reference belongs to the JNI caller and must not be
                // released by the wrapper. The string returned to Java is a new local reference,
                // and a null MsgSource comes back as a null Java string.
                var parser = global::Java.Lang.Object.GetObject<MeizuMsgParseImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (parser.MsgSource);
            }

            public virtual unsafe string MsgSource {
                [global::Android.Runtime.Register ("getMsgSource", "()Ljava/lang/String;", "GetGetMsgSourceHandler")]
                get {
                    // GetString with TransferLocalRef converts the result, deletes the local
                    // reference, and gives null for a null Java string.
                    var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMsgSource.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            static Delegate GetParseMsgFromIntent_Landroid_content_Intent_Handler ()
            {
                if (cb_parseMsgFromIntent_Landroid_content_Intent_ == null)
                    cb_parseMsgFromIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_ParseMsgFromIntent_Landroid_content_Intent_));
                return cb_parseMsgFromIntent_Landroid_content_Intent_;
            }

            /// <summary>
            /// Looks up the managed peers of the parser and the intent, then returns the result of
            /// the possibly overridden ParseMsgFromIntent to Java as a new string.
            /// </summary>
            static IntPtr n_ParseMsgFromIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
            {
                var parser = global::Java.Lang.Object.GetObject<MeizuMsgParseImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var intent = global::Java.Lang.Object.GetObject<Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.NewString (parser.ParseMsgFromIntent (intent));
            }

            [global::Android.Runtime.Register ("parseMsgFromIntent", "(Landroid/content/Intent;)Ljava/lang/String;", "GetParseMsgFromIntent_Landroid_content_Intent_Handler")]
            public virtual unsafe string ParseMsgFromIntent (Intent intent)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A null intent is passed to Java as a null reference.
                args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseMsgFromIntent.(Landroid/content/Intent;)Ljava/lang/String;", this, args);
                string message = JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
                // Holds the intent wrapper alive until the Java call has returned.
                GC.KeepAlive (intent);
                return message;
            }

            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/android/push/register/MeizuRegister$MeizuMsgParseImpl", typeof (MeizuMsgParseImpl));
        }
    }
}
