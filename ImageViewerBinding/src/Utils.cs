/*
 * Exposes a Java class's static Handler field, its no-argument constructor and two static
 * int-returning methods to .NET through JNI. Each member looks up its field or method ID on first
 * use and caches it in a static field. Every lookup runs against the class handle that class_ref
 * resolves and caches. Calls pass their arguments as JValue arrays and keep managed arguments
 * alive until the Java call returns.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Eldarel.Solsavan.Viewer
{
    [Register("eldarel/solsavan/viewer/Utils", DoNotGenerateAcw = true)]
    public class Utils : Java.Lang.Object
    {
        /// <summary>
        /// Each cached JNI ID starts as IntPtr.Zero, meaning it has not been looked up yet, and is
        /// filled on its first use.
        /// </summary>
        static IntPtr sHandler_jfieldId;
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_dp2px_Landroid_content_Context_F;
        static IntPtr id_getStatusBarHeight_Landroid_content_Context_;

        internal static IntPtr class_ref
        {
            // FindClass writes the resolved class handle into java_class_handle through the ref
            // argument, so later reads reuse it instead of searching again.
            get { return JNIEnv.FindClass("eldarel/solsavan/viewer/Utils", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(Utils); }
        }

        static IntPtr HandlerFieldId
        {
            get
            {
                // The field ID is looked up only while the cache is still zero.
                if (sHandler_jfieldId == IntPtr.Zero)
                    sHandler_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "sHandler", "Landroid/os/Handler;");
                return sHandler_jfieldId;
            }
        }

        [Register("sHandler")]
        public static Handler SHandler
        {
            get
            {
                IntPtr fieldId = HandlerFieldId;
                IntPtr value = JNIEnv.GetStaticObjectField(class_ref, fieldId);
                // TransferLocalRef gives the local reference returned by GetStaticObjectField to
                // the wrapper, which then owns and releases it.
                return Java.Lang.Object.GetObject<Handler>(value, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr fieldId = HandlerFieldId;
                // The setter makes a temporary local reference for the value and deletes it in
                // finally, so it is freed even when setting the field throws.
                IntPtr handle = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetStaticField(class_ref, fieldId, handle);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(handle);
                }
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object, and transfer states
        /// who owns that reference.
        /// </summary>
        protected Utils(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public Utils()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists, so no second instance is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            JValue[] noArgs = Array.Empty<JValue>();

            // A managed subclass is created through its own type, so the Java object built matches
            // that subclass rather than this class.
            if (GetType() != typeof(Utils))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", noArgs), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", noArgs);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");

            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, noArgs), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, noArgs);
        }

        [Register("dp2px", "(Landroid/content/Context;F)I", "")]
        public static int Dp2px(Context context, float dp)
        {
            if (id_dp2px_Landroid_content_Context_F == IntPtr.Zero)
                id_dp2px_Landroid_content_Context_F = JNIEnv.GetStaticMethodID(class_ref, "dp2px", "(Landroid/content/Context;F)I");

            // The argument order matches the registered signature, a Context followed by a float.
            JValue[] args = { new JValue(context), new JValue(dp) };
            try
            {
                return JNIEnv.CallStaticIntMethod(class_ref, id_dp2px_Landroid_content_Context_F, args);
            }
            finally
            {
                // KeepAlive stops context from being collected before the Java call returns,
                // because the JValue holds only its raw handle.
                GC.KeepAlive(context);
            }
        }

        [Register("getStatusBarHeight", "(Landroid/content/Context;)I", "")]
        public static int GetStatusBarHeight(Context context)
        {
            if (id_getStatusBarHeight_Landroid_content_Context_ == IntPtr.Zero)
                id_getStatusBarHeight_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "getStatusBarHeight", "(Landroid/content/Context;)I");

            JValue[] args = { new JValue(context) };
            try
            {
                // The Java int result is returned unchanged.
                return JNIEnv.CallStaticIntMethod(class_ref, id_getStatusBarHeight_Landroid_content_Context_, args);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }
    }
}
