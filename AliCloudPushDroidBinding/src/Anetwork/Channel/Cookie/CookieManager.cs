/*
 * Gives managed code static access to a Java cookie store class through JNI. Each method converts
 * its arguments into JNI local references and invokes the Java static method named by its
 * "name.signature" string through _members. It then releases those references in a finally block.
 * GetCookie converts the returned Java string back into a .NET string. The two SetCookie overloads
 * accept either a single cookie string or a map of header names to value lists, and Setup hands an
 * Android Context to the Java side.
 */
namespace Anetwork.Channel.Cookie
{
    using System;
    using System.Text;
    using Android.Runtime;
    using System.Collections.Generic;
    using Java.Interop;

    [Register("anetwork/channel/cookie/CookieManager", DoNotGenerateAcw = true)]
    public class CookieManager : Java.Lang.Object
    {
        /// <summary>
        /// A compile-time constant mirroring the Java TAG field, so its value is copied into any
        /// assembly that reads it.
        /// </summary>
        [Register("TAG")]
        public const string Tag = "anet.CookieManager";

        internal static readonly JniPeerMembers _members = new XAPeerMembers("anetwork/channel/cookie/CookieManager", typeof(CookieManager));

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

        protected CookieManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe CookieManager() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        [Register("getCookie", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetCookie(string p0)
        {
            // The argument reference is created before the try so that the finally block always
            // has something valid to delete.
            IntPtr nativeUrl = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeUrl);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getCookie.(Ljava/lang/String;)Ljava/lang/String;", args);
                // GetString reads the returned Java string and, with TransferLocalRef, releases
                // its local reference; a null Java result comes back as null.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUrl);
            }
        }

        [Register("setCookie", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void SetCookie(string p0, string p1)
        {
            IntPtr nativeUrl = JNIEnv.NewString(p0);
            // Both local references are made up front and both are deleted in the finally block,
            // whether or not the Java call succeeds.
            IntPtr nativeCookie = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeUrl);
                args[1] = new JniArgumentValue(nativeCookie);
                _members.StaticMethods.InvokeVoidMethod("setCookie.(Ljava/lang/String;Ljava/lang/String;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUrl);
                JNIEnv.DeleteLocalRef(nativeCookie);
            }
        }

        [Register("setCookie", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public static unsafe void SetCookie(string p0, IDictionary<string, IList<string>> p1)
        {
            IntPtr nativeUrl = JNIEnv.NewString(p0);
            // Converts the dictionary into a Java Map held as a local reference, which the finally
            // block deletes after the call.
            IntPtr nativeHeaders = JavaDictionary<string, IList<string>>.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeUrl);
                args[1] = new JniArgumentValue(nativeHeaders);
                _members.StaticMethods.InvokeVoidMethod("setCookie.(Ljava/lang/String;Ljava/util/Map;)V", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeUrl);
                JNIEnv.DeleteLocalRef(nativeHeaders);
                // Keeps the managed dictionary alive until the Java call and the reference cleanup
                // are done.
                GC.KeepAlive(p1);
            }
        }

        [Register("setup", "(Landroid/content/Context;)V", "")]
        public static unsafe void Setup(Android.Content.Context p0)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null Context reaches Java as a null reference; the KeepAlive below keeps the
            // wrapper alive until the call returns.
            args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
            _members.StaticMethods.InvokeVoidMethod("setup.(Landroid/content/Context;)V", args);
            GC.KeepAlive(p0);
        }
    }
}
