// Stand-in for Xamarin.AndroidX.Fragment (AndroidX.Fragment.App): the permission request and
// dialog-dismiss members that the app's head (013) overrides or calls on fragments. Plain: the
// request is recorded in Java.Interop.JniRuntimeLog; the callbacks are plain virtuals a host calls.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using J = Java.Interop.JniStandIn;

namespace AndroidX.Fragment.App
{
    public partial class Fragment
    {
        public Android.Content.Res.Resources Resources => J.Obj<Android.Content.Res.Resources>(this, "getResources");

        public void RequestPermissions(string[] permissions, int requestCode) => J.Void(this, "requestPermissions", permissions, requestCode);

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
    }

    public partial class DialogFragment : IDialogInterfaceOnDismissListener
    {
        public virtual void OnDismiss(IDialogInterface dialog) { }
    }
}
