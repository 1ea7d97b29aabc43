/*
 * Binds the Java WindowUtil class of static screen and window helpers. Each public method packs
 * its arguments into a stack-allocated JNI argument array, then invokes the Java static method
 * named by an encoded "name.signature" string through the shared member table, and converts the
 * result. Methods that take only a Context and return int share InvokeIntWithContext. Context and
 * layout-parameter arguments are kept alive until the call returns, and null arguments are passed
 * as Java null.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Interop;

namespace Com.Galvorio.Appmarket.Component.Buoycircle.Impl.Utils
{
    [Register("com/galvorio/appmarket/component/buoycircle/impl/utils/WindowUtil", DoNotGenerateAcw = true)]
    public partial class WindowUtil : Java.Lang.Object
    {
        /// <summary>
        /// Points the base class at the shared member table, so instance calls resolve against the
        /// WindowUtil Java class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType identify, to the Java.Lang.Object base, the Java class
        /// and managed type this binding represents.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object, with transfer saying whether this peer takes over the
        /// given reference.
        /// </summary>
        protected WindowUtil(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe WindowUtil()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this peer.
            if (Handle != IntPtr.Zero)
                return;

            // Allocation, handle binding and the constructor call run in this order, so
            // FinishCreateInstance runs the Java constructor on the object this peer holds.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("dp2Px", "(Landroid/content/Context;F)I", "")]
        public static unsafe int Dp2Px(Context context, float dp)
        {
            // Two slots hold the Context handle and then the dp value, in the order of the Java
            // signature (Context, float).
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(dp);
            try
            {
                // Returns the Java int result directly; no reference is created, so nothing needs
                // releasing.
                return _members.StaticMethods.InvokeInt32Method("dp2Px.(Landroid/content/Context;F)I", args);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// This is a different Java method from Dp2Px: its name differs only in case and its types
        /// are swapped, taking int and returning float, so callers pick by argument type.
        /// </summary>
        [Register("dp2px", "(Landroid/content/Context;I)F", "")]
        public static unsafe float Dp2px(Context context, int dp)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(dp);
            try
            {
                return _members.StaticMethods.InvokeSingleMethod("dp2px.(Landroid/content/Context;I)F", args);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        [Register("getDefaultPositionX", "(Landroid/content/Context;)I", "")]
        public static int GetDefaultPositionX(Context context)
        {
            // Delegates to the shared helper because the Java method takes one Context and returns
            // int.
            return InvokeIntWithContext("getDefaultPositionX.(Landroid/content/Context;)I", context);
        }

        [Register("getDefaultPositionY", "(Landroid/content/Context;)I", "")]
        public static int GetDefaultPositionY(Context context)
        {
            return InvokeIntWithContext("getDefaultPositionY.(Landroid/content/Context;)I", context);
        }

        [Register("getFullDisplayMetrics", "(Landroid/content/Context;)Landroid/util/DisplayMetrics;", "")]
        public static unsafe DisplayMetrics GetFullDisplayMetrics(Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            try
            {
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getFullDisplayMetrics.(Landroid/content/Context;)Landroid/util/DisplayMetrics;", args);
                // The wrapper takes ownership of the local reference returned by Java.
                return GetObject<DisplayMetrics>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        [Register("getScreenH", "(Landroid/content/Context;)I", "")]
        public static int GetScreenH(Context context)
        {
            return InvokeIntWithContext("getScreenH.(Landroid/content/Context;)I", context);
        }

        [Register("getScreenW", "(Landroid/content/Context;)I", "")]
        public static int GetScreenW(Context context)
        {
            return InvokeIntWithContext("getScreenW.(Landroid/content/Context;)I", context);
        }

        [Register("getStatusBarHeight", "(Landroid/content/Context;)I", "")]
        public static int GetStatusBarHeight(Context context)
        {
            return InvokeIntWithContext("getStatusBarHeight.(Landroid/content/Context;)I", context);
        }

        [Register("getTotalWidth", "(Landroid/content/Context;)I", "")]
        public static int GetTotalWidth(Context context)
        {
            return InvokeIntWithContext("getTotalWidth.(Landroid/content/Context;)I", context);
        }

        [Register("isOverStatus", "(Landroid/view/WindowManager$LayoutParams;)Z", "")]
        public static unsafe bool IsOverStatus(WindowManagerLayoutParams @params)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // @params is the escaped C# identifier for a parameter named params; a null value is
            // passed as a Java null reference.
            args[0] = new JniArgumentValue(@params == null ? IntPtr.Zero : @params.Handle);
            try
            {
                return _members.StaticMethods.InvokeBooleanMethod("isOverStatus.(Landroid/view/WindowManager$LayoutParams;)Z", args);
            }
            finally
            {
                // Keeps the layout parameters' managed peer alive until the call finishes, so its
                // handle is not released mid-call.
                GC.KeepAlive(@params);
            }
        }

        [Register("isShowStatusBar", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsShowStatusBar(Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            try
            {
                return _members.StaticMethods.InvokeBooleanMethod("isShowStatusBar.(Landroid/content/Context;)Z", args);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        [Register("setStatusBarHeight", "(Landroid/content/Context;)V", "")]
        public static unsafe void SetStatusBarHeight(Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            try
            {
                // This is a void call, so no result comes back and nothing is converted or
                // released.
                _members.StaticMethods.InvokeVoidMethod("setStatusBarHeight.(Landroid/content/Context;)V", args);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Shared body for each Java static method that takes a single Context and returns int.
        /// encodedMember must name such a method, because the call is made as an int call with
        /// exactly one argument.
        /// </summary>
        private static unsafe int InvokeIntWithContext(string encodedMember, Context context)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            try
            {
                return _members.StaticMethods.InvokeInt32Method(encodedMember, args);
            }
            finally
            {
                // Runs even when the Java call throws, so the context stays reachable for the
                // whole call.
                GC.KeepAlive(context);
            }
        }
    }
}
