// Stand-in for Mono.Android (Android.Util, Android.Media, Android.Net, Android.Net.Http,
// Android.Bluetooth, Android.Text): the types the code names; a namespace only imported is
// declared by its type here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
    [Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
    public partial class DisplayMetrics : Java.Lang.Object
    {
        protected DisplayMetrics(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public partial interface IAttributeSet : IJavaObject, IJavaPeerable
    {
    }

    [Register("android/util/AttributeSet", DoNotGenerateAcw = true)]
    internal partial class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet
    {
        public IAttributeSetInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Android.Media
{
    [Register("android/media/MediaFormat", DoNotGenerateAcw = true)]
    public sealed partial class MediaFormat : Java.Lang.Object
    {
        internal MediaFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Net
{
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public partial class Uri : Java.Lang.Object
    {
        protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Net.Http
{
    [Register("android/net/http/SslError", DoNotGenerateAcw = true)]
    public partial class SslError : Java.Lang.Object
    {
        protected SslError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Bluetooth
{
    [Register("android/bluetooth/BluetoothAdapter", DoNotGenerateAcw = true)]
    public sealed partial class BluetoothAdapter : Java.Lang.Object
    {
        internal BluetoothAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Text
{
    [Register("android/text/TextUtils", DoNotGenerateAcw = true)]
    public partial class TextUtils : Java.Lang.Object
    {
        protected TextUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
