// Stand-in for Mono.Android (Android.Views, Android.Views.Animations): the android.view types the
// code names. No device work.
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    [Register("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
    public partial class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() { }
        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
        public partial interface IOnClickListener : IJavaObject, IJavaPeerable
        {
            void OnClick(View? v);
        }

        [Register("android/view/View$OnClickListener", DoNotGenerateAcw = true)]
        internal partial class IOnClickListenerInvoker : Java.Lang.Object, IOnClickListener
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("android/view/View$OnClickListener", typeof(IOnClickListenerInvoker), true);

            public IOnClickListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public override JniPeerMembers JniPeerMembers => _members;

            public unsafe void OnClick(View? v)
            {
                var args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onClick.(Landroid/view/View;)V", this, args);
            }
        }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public partial class ViewGroup : View
    {
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public partial class KeyEvent : Java.Lang.Object
    {
        protected KeyEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed partial class MotionEvent : Java.Lang.Object
    {
        internal MotionEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/view/Surface", DoNotGenerateAcw = true)]
    public partial class Surface : Java.Lang.Object
    {
        protected Surface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
    public partial class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        protected WindowManagerLayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/view/SurfaceHolder", "", "Android.Views.ISurfaceHolderInvoker")]
    public partial interface ISurfaceHolder : IJavaObject, IJavaPeerable
    {
    }

    [Register("android/view/SurfaceHolder", DoNotGenerateAcw = true)]
    internal partial class ISurfaceHolderInvoker : Java.Lang.Object, ISurfaceHolder
    {
        /// <summary>
        /// SurfaceHolder here declares no members, so this wrapper offers none of Android's
        /// SurfaceHolder calls, such as AddCallback or Surface, which the real binding forwards to
        /// Java.
        /// </summary>
        public ISurfaceHolderInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/view/SurfaceHolder$Callback", "", "Android.Views.ISurfaceHolderCallbackInvoker")]
    public partial interface ISurfaceHolderCallback : IJavaObject, IJavaPeerable
    {
        void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Android.Graphics.Format format, int width, int height);
        void SurfaceCreated(ISurfaceHolder holder);
        void SurfaceDestroyed(ISurfaceHolder holder);
    }

    [Register("android/view/SurfaceHolder$Callback", DoNotGenerateAcw = true)]
    internal partial class ISurfaceHolderCallbackInvoker : Java.Lang.Object, ISurfaceHolderCallback
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("android/view/SurfaceHolder$Callback", typeof(ISurfaceHolderCallbackInvoker), true);

        public ISurfaceHolderCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe void SurfaceChanged(ISurfaceHolder holder, [GeneratedEnum] Android.Graphics.Format format, int width, int height)
        {
            var args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(holder == null ? IntPtr.Zero : holder.Handle);
            args[1] = new JniArgumentValue((int) format);
            args[2] = new JniArgumentValue(width);
            args[3] = new JniArgumentValue(height);
            _members.InstanceMethods.InvokeAbstractVoidMethod("surfaceChanged.(Landroid/view/SurfaceHolder;III)V", this, args);
        }

        public unsafe void SurfaceCreated(ISurfaceHolder holder)
        {
            var args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(holder == null ? IntPtr.Zero : holder.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("surfaceCreated.(Landroid/view/SurfaceHolder;)V", this, args);
        }

        public unsafe void SurfaceDestroyed(ISurfaceHolder holder)
        {
            var args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(holder == null ? IntPtr.Zero : holder.Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("surfaceDestroyed.(Landroid/view/SurfaceHolder;)V", this, args);
        }
    }
}

namespace Android.Views.Animations
{
    [Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public partial class Animation : Java.Lang.Object
    {
        protected Animation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
