// Stand-in for Xamarin.AndroidX.AppCompat (AndroidX.AppCompat.App): the AppCompat activity, dialog
// and dialog fragment that the MvvmCross/Forms activities and the Material dialogs build on.
// Plain: lifecycle methods are the plain virtuals of Activity/Fragment that the host stand-in calls;
// calls into Java are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Content;
using Android.Runtime;
using AndroidX.Fragment.App;
using J = Java.Interop.JniStandIn;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public partial class AppCompatActivity : FragmentActivity
    {
        public AppCompatActivity() { }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual ActionBar? SupportActionBar => J.Obj<ActionBar>(this, "getSupportActionBar");
    }

    [Register("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
    public abstract partial class ActionBar : Java.Lang.Object
    {
        protected ActionBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Hide and Show only record the call; no bar is hidden or shown, unlike AppCompat's action
        /// bar.
        /// </summary>
        public virtual void Hide() => J.Void(this, "hide");

        public virtual void Show() => J.Void(this, "show");
    }

    [Register("androidx/appcompat/app/ActionBar", DoNotGenerateAcw = true)]
    internal partial class ActionBarInvoker : ActionBar
    {
        public ActionBarInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("androidx/appcompat/app/AppCompatDialog", DoNotGenerateAcw = true)]
    public partial class AppCompatDialog : Android.App.Dialog
    {
        protected AppCompatDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public AppCompatDialog(Context context) : base(context) { }

        public AppCompatDialog(Context context, int theme) : base(context, theme) { }
    }

    [Register("androidx/appcompat/app/AppCompatDialogFragment", DoNotGenerateAcw = true)]
    public partial class AppCompatDialogFragment : DialogFragment
    {
        public AppCompatDialogFragment() { }

        protected AppCompatDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
