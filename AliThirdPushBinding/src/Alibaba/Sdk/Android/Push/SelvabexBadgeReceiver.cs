/*
 * Binds the Java broadcast receiver SelvabexBadgeReceiver, exposing its constants and its
 * onReceive method. For a managed subclass, a Java onReceive call reaches the static n_OnReceive
 * callback. That callback finds the managed receiver, context and intent, then calls the virtual
 * OnReceive. The binding's own OnReceive sends the call into the Java implementation, so an
 * override can call base to run the Java code.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Sdk.Android.Push
{
    [global::Android.Runtime.Register ("com/alibaba/sdk/android/push/SelvabexBadgeReceiver", DoNotGenerateAcw = true)]
    public class SelvabexBadgeReceiver : BroadcastReceiver
    {
        /// <summary>
        /// Being const, these values are compiled into any calling assembly, so a change needs
        /// those callers rebuilt.
        /// </summary>
        [global::Android.Runtime.Register ("ACTION_MPM_MESSAGE_BOX_UNREAD")]
        public const string ActionMpmMessageBoxUnread = "msg.action.ACTION_MPM_MESSAGE_BOX_UNREAD";

        [global::Android.Runtime.Register ("EXTRA_KEY_TIP_NUMBER")]
        public const string ExtraKeyTipNumber = "tipNumber";

        [global::Android.Runtime.Register ("EXTRA_KEY_TIP_TYPE")]
        public const string ExtraKeyTipType = "tipType";

        /// <summary>
        /// Equals 0x01000000, a single bit, so it can be combined with other flags by bitwise OR.
        /// </summary>
        [global::Android.Runtime.Register ("FLAG_RECEIVER_INCLUDE_BACKGROUND")]
        public const int FlagReceiverIncludeBackground = 16777216;

        [global::Android.Runtime.Register ("TAG")]
        public const string Tag = "MPS:SelvabexBadgeReceiver";

        /// <summary>
        /// Cached delegate for the onReceive callback, created on first request by the handler
        /// method below.
        /// </summary>
        static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;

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

        /// <summary>
        /// Wraps a Java receiver that already exists; transfer says whether the wrapper takes over
        /// the given JNI reference.
        /// </summary>
        protected SelvabexBadgeReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe SelvabexBadgeReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The runtime finds this method by the name given in the Register attribute on OnReceive.
        /// It wraps n_OnReceive once so that exceptions are marshalled across the native boundary.
        /// </summary>
        static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
        {
            if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
                cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr> (n_OnReceive_Landroid_content_Context_Landroid_content_Intent_));
            return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
        }

        static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
        {
            // All three references belong to the JNI caller, hence DoNotTransfer; a null context
            // or intent becomes a null managed argument.
            var receiver = global::Java.Lang.Object.GetObject<SelvabexBadgeReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<Context> (native_context, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            receiver.OnReceive (context, intent);
        }

        [global::Android.Runtime.Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
        public override unsafe void OnReceive (Context context, Intent intent)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [2];
            args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            args [1] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
            // For an instance of a managed subclass, this calls the Java onReceive of this class
            // non-virtually, so base.OnReceive from an override does not loop back through
            // n_OnReceive.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, args);
            // Keeps both wrappers alive until the Java call returns.
            GC.KeepAlive (context);
            GC.KeepAlive (intent);
        }

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/android/push/SelvabexBadgeReceiver", typeof (SelvabexBadgeReceiver));
    }
}
