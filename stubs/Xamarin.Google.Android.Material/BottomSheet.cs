// Stand-in for Xamarin.Google.Android.Material (Google.Android.Material.BottomSheet,
// Google.Android.Material.AppBar): the bottom sheet dialog, its behavior and dialog fragment, and the
// app bar. Plain: nothing is shown (the dialog fragment's dialog is a bottom sheet dialog, as its
// OnCreateDialog makes it); calls are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;
using J = Java.Interop.JniStandIn;

namespace Google.Android.Material.BottomSheet
{
    [Register("com/google/android/material/bottomsheet/BottomSheetDialog", DoNotGenerateAcw = true)]
    public partial class BottomSheetDialog : AppCompatDialog
    {
        protected BottomSheetDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public BottomSheetDialog(Context context) : base(context) { }

        public BottomSheetDialog(Context context, int theme) : base(context, theme) { }
    }

    [Register("com/google/android/material/bottomsheet/BottomSheetBehavior", DoNotGenerateAcw = true)]
    public partial class BottomSheetBehavior : Java.Lang.Object
    {
        protected BottomSheetBehavior(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const int StateExpanded = 3;
        public const int StateCollapsed = 4;
        public const int StateHidden = 5;

        public static BottomSheetBehavior From(View view) => J.Obj<BottomSheetBehavior>(typeof(BottomSheetBehavior), "from", view);

        public virtual int PeekHeight { get => J.Int(this, "getPeekHeight"); set => J.Void(this, "setPeekHeight", value); }

        public virtual int State { get => J.Int(this, "getState"); set => J.Void(this, "setState", value); }
    }

    [Register("com/google/android/material/bottomsheet/BottomSheetDialogFragment", DoNotGenerateAcw = true)]
    public partial class BottomSheetDialogFragment : AppCompatDialogFragment
    {
        public BottomSheetDialogFragment() { }

        protected BottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override global::Android.App.Dialog OnCreateDialog(global::Android.OS.Bundle? savedInstanceState) => J.Obj<BottomSheetDialog>(this, "onCreateDialog", savedInstanceState);
    }
}

namespace Google.Android.Material.AppBar
{
    [Register("com/google/android/material/appbar/AppBarLayout", DoNotGenerateAcw = true)]
    public partial class AppBarLayout : global::Android.Widget.LinearLayout
    {
        protected AppBarLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
