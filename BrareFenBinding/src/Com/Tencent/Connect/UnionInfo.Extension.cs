/*
 * Binds the Java class com/tencent/connect/UnionInfo to a managed BaseApi subclass. Managed code
 * can build it from a Context and a QQToken and ask it for a union id through a listener. The
 * constructor creates the Java peer over JNI. GetUnionId forwards the listener to Java's
 * getUnionId, while the cached handler delegate and the n_ callback route calls coming from Java
 * to the managed GetUnionId. Every JNI lookup goes through the shared _members table.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Tencent.Connect.Auth;
using Com.Tencent.Connect.Common;
using Com.Tencent.Tauth;
using Java.Interop;

namespace Com.Tencent.Connect
{

    /// <summary>
    /// 官方的定义中 UnionId 需要 构建 UnionInfo 对象 ， 并传入 QQToken .
    /// </summary>
    [Register("com/tencent/connect/UnionInfo", DoNotGenerateAcw = true)]
    public class UnionInfo : BaseApi
    {
        [Register("URL_GET_UNION_ID")]
        public const string UrlGetUnionId = "https://graph.qq.com/oauth2.0/me";

        /// <summary>
        /// Shared JNI lookup table used by class_ref, the threshold properties, the constructor and
        /// GetUnionId.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tencent/connect/UnionInfo", typeof(UnionInfo));

        private static Delegate cb_getUnionId_Lcom_tencent_tauth_IUiListener_;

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

        protected UnionInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;Lcom/tencent/connect/auth/QQToken;)V", "")]
        public unsafe UnionInfo(Context p0, QQToken p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lcom/tencent/connect/auth/QQToken;)V";

            // A nonzero handle means a Java peer is already attached, so no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // Null arguments are passed to Java as null references.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);

            // StartCreateInstance returns a local reference that SetHandle takes over before
            // FinishCreateInstance runs the Java constructor with the same arguments.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);

            // Keeps the arguments reachable until JNI has finished using their handles.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
        }

        private static Delegate GetGetUnionId_Lcom_tencent_tauth_IUiListener_Handler()
        {
            // The delegate is built once and cached in the static field for later registrations.
            if (cb_getUnionId_Lcom_tencent_tauth_IUiListener_ == null)
                cb_getUnionId_Lcom_tencent_tauth_IUiListener_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_GetUnionId_Lcom_tencent_tauth_IUiListener_));
            return cb_getUnionId_Lcom_tencent_tauth_IUiListener_;
        }

        private static void n_GetUnionId_Lcom_tencent_tauth_IUiListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because these JNI references are owned by the native caller.
            UnionInfo self = Java.Lang.Object.GetObject<UnionInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IUiListener listener = Java.Lang.Object.GetObject<IUiListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.GetUnionId(listener);
        }

        [Register("getUnionId", "(Lcom/tencent/tauth/IUiListener;)V", "GetGetUnionId_Lcom_tencent_tauth_IUiListener_Handler")]
        public virtual unsafe void GetUnionId(IUiListener p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The listener is cast to Java.Lang.Object to read its handle, and a null listener
            // becomes a null reference.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            // Virtual dispatch lets a Java-side override of getUnionId run.
            _members.InstanceMethods.InvokeVirtualVoidMethod("getUnionId.(Lcom/tencent/tauth/IUiListener;)V", this, args);
            GC.KeepAlive(p0);
        }
    }
}
