// Stand-in for Xamarin.AndroidX.Core (AndroidX.Core.Widget.NestedScrollView): the scrolling view that
// Xamarin.Forms' ScrollView renderer is. Plain: nothing scrolls.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace AndroidX.Core.Widget
{
    [Register("androidx/core/widget/NestedScrollView", DoNotGenerateAcw = true)]
    public partial class NestedScrollView : FrameLayout
    {
        protected NestedScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public NestedScrollView(Context context) : base(context) { }

        public NestedScrollView(Context context, IAttributeSet? attrs) : base(context, attrs) { }
    }
}
