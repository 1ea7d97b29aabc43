/*
 * Exposes the existing Java class com/alibaba/sdk/android/push/MiPushBroadcastReceiver to managed
 * code as a subclass of the bound PushMessageReceiver. The static _members table names that Java
 * class, and every property here hands it or its handle to the runtime. Only the constructor is
 * bound.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Alibaba.Sdk.Android.Push
{
    /// <summary>
    /// DoNotGenerateAcw is true because the Java class already exists, so no Java wrapper class is
    /// emitted for this type.
    /// </summary>
    [global::Android.Runtime.Register ("com/alibaba/sdk/android/push/MiPushBroadcastReceiver", DoNotGenerateAcw = true)]
    public class MiPushBroadcastReceiver : global::Com.Xiaomi.Mipush.Sdk.PushMessageReceiver
    {
        [global::Android.Runtime.Register ("TAG")]
        public const string Tag = "MPS:MiPushBroadcastReceiver";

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

        protected MiPushBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe MiPushBroadcastReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java object was created first and this managed peer
            // is being attached to it, so nothing new is created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/alibaba/sdk/android/push/MiPushBroadcastReceiver", typeof (MiPushBroadcastReceiver));
    }
}
