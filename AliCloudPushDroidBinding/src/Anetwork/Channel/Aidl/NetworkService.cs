/*
 * Wraps the Java Android service class anetwork/channel/aidl/NetworkService so managed code can
 * create it and call or override its onBind. OnBind forwards to the Java method through the shared
 * _members table and wraps the binder that comes back. When Java calls onBind on a managed
 * subclass, the cached delegate from GetOnBind_Landroid_content_Intent_Handler sends the call to
 * n_OnBind_Landroid_content_Intent_ and on to the managed override.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Anetwork.Channel.Aidl
{
    [Register("anetwork/channel/aidl/NetworkService", DoNotGenerateAcw = true)]
    public class NetworkService : Android.App.Service
    {
        internal static readonly JniPeerMembers _members = new XAPeerMembers("anetwork/channel/aidl/NetworkService", typeof(NetworkService));

        static Delegate cb_onBind_Landroid_content_Intent_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected NetworkService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe NetworkService() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A non-zero handle means the runtime is building a peer for a Java service that
            // already exists, so no new Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        static Delegate GetOnBind_Landroid_content_Intent_Handler()
        {
            // The delegate is built on first use and cached in the static field for all later
            // registrations.
            if (cb_onBind_Landroid_content_Intent_ == null)
                cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnBind_Landroid_content_Intent_));
            return cb_onBind_Landroid_content_Intent_;
        }

        static IntPtr n_OnBind_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NetworkService self = Java.Lang.Object.GetObject<NetworkService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both references are borrowed from the Java caller, so they are wrapped with
            // DoNotTransfer.
            Intent intent = Java.Lang.Object.GetObject<Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The binder goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(self.OnBind(intent));
        }

        [Register("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
        public override unsafe IBinder OnBind(Intent p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("onBind.(Landroid/content/Intent;)Landroid/os/IBinder;", this, args);
            // Java's returned binder is a local reference that the wrapper takes over. The
            // parcel-like KeepAlive below keeps the Intent wrapper alive until the call is done.
            IBinder binder = Java.Lang.Object.GetObject<IBinder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(p0);
            return binder;
        }
    }
}
