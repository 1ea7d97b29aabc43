/*
 * Binds the Java callback type anet/channel/DataFrameCb to a managed interface, with an invoker
 * that bridges calls in both directions. When Java calls a managed implementation, the static n_
 * methods are reached through the handler names in the Register attributes; they turn JNI
 * arguments into managed objects and forward the call. When managed code holds a Java
 * implementation, the invoker's instance methods resolve method IDs lazily against the object's
 * own class and call through JNI. In both directions the byte array is copied back after the call,
 * so writes made by the callee reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Anet.Channel
{
    [Register ("anet/channel/DataFrameCb", DoNotGenerateAcw=true)]
    public interface IDataFrameCb : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// The handler string names the static delegate factory below and the invoker type that
        /// holds it.
        /// </summary>
        [Register ("onDataReceive", "(Lanet/channel/session/TnetSpdySession;[BII)V", "GetOnDataReceive_Lanet_channel_session_TnetSpdySession_arrayBIIHandler:Anet.Channel.IDataFrameCbInvoker, AliCloudPushDroidBinding")]
        void OnDataReceive (Anet.Channel.Session.TnetSpdySession p0, byte[] p1, int p2, int p3);

        [Register ("onException", "(IIZLjava/lang/String;)V", "GetOnException_IIZLjava_lang_String_Handler:Anet.Channel.IDataFrameCbInvoker, AliCloudPushDroidBinding")]
        void OnException (int p0, int p1, bool p2, string p3);
    }

    [Register ("anet/channel/DataFrameCb", DoNotGenerateAcw = true)]
    internal class IDataFrameCbInvoker : Java.Lang.Object, IDataFrameCb
    {
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("anet/channel/DataFrameCb", typeof (IDataFrameCbInvoker));

        /// <summary>
        /// Built once on first request and shared by every instance, since they wrap static methods
        /// only.
        /// </summary>
        static Delegate cb_onDataReceive_Lanet_channel_session_TnetSpdySession_arrayBII;
        static Delegate cb_onException_IIZLjava_lang_String_;

        /// <summary>
        /// A global reference to this object's concrete Java class, owned by this invoker and
        /// released in Dispose; method IDs are looked up against it.
        /// </summary>
        IntPtr class_ref;
        /// <summary>
        /// Method IDs are cached per instance on first use, because they belong to class_ref, which
        /// can differ between instances.
        /// </summary>
        IntPtr id_onDataReceive_Lanet_channel_session_TnetSpdySession_arrayBII;
        IntPtr id_onException_IIZLjava_lang_String_;

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public static IDataFrameCb GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return GetObject<IDataFrameCb> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle of the wrong Java type throws
        /// InvalidCastException before this wrapper takes it over.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "anet.channel.DataFrameCb"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // class_ref is zeroed after deletion, so a second Dispose does not delete the same
            // global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IDataFrameCbInvoker (IntPtr handle, JniHandleOwnership transfer)
            : base (Validate (handle), transfer)
        {
            // GetObjectClass gives a local reference that lasts only for the current JNI frame, so
            // it is promoted to a global reference and the local one is freed.
            IntPtr localClass = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (localClass);
            JNIEnv.DeleteLocalRef (localClass);
        }

        static Delegate GetOnDataReceive_Lanet_channel_session_TnetSpdySession_arrayBIIHandler ()
        {
            if (cb_onDataReceive_Lanet_channel_session_TnetSpdySession_arrayBII == null)
                cb_onDataReceive_Lanet_channel_session_TnetSpdySession_arrayBII = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int> (n_OnDataReceive_Lanet_channel_session_TnetSpdySession_arrayBII));
            return cb_onDataReceive_Lanet_channel_session_TnetSpdySession_arrayBII;
        }

        static void n_OnDataReceive_Lanet_channel_session_TnetSpdySession_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
        {
            // DoNotTransfer is used because the JNI caller owns these argument references.
            var callback = GetObject<IDataFrameCb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var session = GetObject<Anet.Channel.Session.TnetSpdySession> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The Java array is copied into a new managed array; when Java passes null, data is
            // null and no copy back happens.
            var data = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
            callback.OnDataReceive (session, data, p2, p3);
            // Copies any writes made by the managed implementation back into the caller's Java
            // array.
            if (data != null)
                JNIEnv.CopyArray (data, native_p1);
        }

        public unsafe void OnDataReceive (Anet.Channel.Session.TnetSpdySession p0, byte[] p1, int p2, int p3)
        {
            // Resolved once against class_ref; later calls reuse the cached ID.
            if (id_onDataReceive_Lanet_channel_session_TnetSpdySession_arrayBII == IntPtr.Zero)
                id_onDataReceive_Lanet_channel_session_TnetSpdySession_arrayBII = JNIEnv.GetMethodID (class_ref, "onDataReceive", "(Lanet/channel/session/TnetSpdySession;[BII)V");

            // Copies the managed bytes into a new Java array that is passed as the second
            // argument.
            IntPtr nativeData = JNIEnv.NewArray (p1);
            JValue* args = stackalloc JValue [4];
            args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
            args [1] = new JValue (nativeData);
            args [2] = new JValue (p2);
            args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (Handle, id_onDataReceive_Lanet_channel_session_TnetSpdySession_arrayBII, args);
            // Java-side writes are copied back into p1 only when the caller supplied an array, and
            // the temporary Java array is then deleted.
            if (p1 != null) {
                JNIEnv.CopyArray (nativeData, p1);
                JNIEnv.DeleteLocalRef (nativeData);
            }
        }

        static Delegate GetOnException_IIZLjava_lang_String_Handler ()
        {
            if (cb_onException_IIZLjava_lang_String_ == null)
                cb_onException_IIZLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int, bool, IntPtr> (n_OnException_IIZLjava_lang_String_));
            return cb_onException_IIZLjava_lang_String_;
        }

        static void n_OnException_IIZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2, IntPtr native_p3)
        {
            var callback = GetObject<IDataFrameCb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java string is converted without taking ownership, because the JNI caller still
            // owns it.
            string message = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            callback.OnException (p0, p1, p2, message);
        }

        public unsafe void OnException (int p0, int p1, bool p2, string p3)
        {
            if (id_onException_IIZLjava_lang_String_ == IntPtr.Zero)
                id_onException_IIZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onException", "(IIZLjava/lang/String;)V");

            // The message becomes a local reference that is deleted right after the call.
            IntPtr nativeMessage = JNIEnv.NewString (p3);
            JValue* args = stackalloc JValue [4];
            args [0] = new JValue (p0);
            args [1] = new JValue (p1);
            args [2] = new JValue (p2);
            args [3] = new JValue (nativeMessage);
            JNIEnv.CallVoidMethod (Handle, id_onException_IIZLjava_lang_String_, args);
            JNIEnv.DeleteLocalRef (nativeMessage);
        }
    }
}
