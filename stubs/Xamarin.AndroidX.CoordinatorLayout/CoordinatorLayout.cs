// Stand-in for Xamarin.AndroidX.CoordinatorLayout (AndroidX.CoordinatorLayout.Widget): the layout,
// whose namespace the app's head imports. Plain, no device work.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace AndroidX.CoordinatorLayout.Widget
{
    [Register("androidx/coordinatorlayout/widget/CoordinatorLayout", DoNotGenerateAcw = true)]
    public partial class CoordinatorLayout : ViewGroup
    {
        protected CoordinatorLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public CoordinatorLayout(Context context) : base(context) { }
    }
}
