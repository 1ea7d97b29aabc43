// Stand-in for Xamarin.AndroidX.Core (AndroidX.Core.App, .Content, .Content.Resources, .View,
// .Widget): the compat helpers the app calls. Plain: nothing is shown or checked on a device; each
// call is recorded in Java.Interop.JniRuntimeLog and an object call gives a new peer.
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Android.Widget;
using J = Java.Interop.JniStandIn;

namespace AndroidX.Core.App
{
    [Register("androidx/core/app/ActivityCompat", DoNotGenerateAcw = true)]
    public partial class ActivityCompat : Content.ContextCompat
    {
        protected ActivityCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
            => J.Void(typeof(ActivityCompat), "requestPermissions", activity, permissions, requestCode);
    }

    [Register("androidx/core/app/NotificationCompat", DoNotGenerateAcw = true)]
    public partial class NotificationCompat : Java.Lang.Object
    {
        protected NotificationCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("androidx/core/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
        public partial class Builder : Java.Lang.Object
        {
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Builder(Context context, string channelId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                => SetHandle(J.New(typeof(Builder), context, channelId), JniHandleOwnership.TransferLocalRef);

            public virtual Builder SetSound(Android.Net.Uri? sound) => J.Obj<Builder>(this, "setSound", sound);

            public virtual Builder SetCustomContentView(RemoteViews? contentView) => J.Obj<Builder>(this, "setCustomContentView", contentView);

            public virtual Builder SetContentIntent(PendingIntent? intent) => J.Obj<Builder>(this, "setContentIntent", intent);

            public virtual Builder SetSmallIcon(int icon) => J.Obj<Builder>(this, "setSmallIcon", icon);

            public virtual Notification Build() => J.Obj<Notification>(this, "build");
        }
    }
}

namespace AndroidX.Core.Content
{
    [Register("androidx/core/content/ContextCompat", DoNotGenerateAcw = true)]
    public partial class ContextCompat : Java.Lang.Object
    {
        protected ContextCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Permission CheckSelfPermission(Context context, string permission)
            => (Permission) J.Int(typeof(ContextCompat), "checkSelfPermission", context, permission);

        public static int GetColor(Context context, int id) => J.Int(typeof(ContextCompat), "getColor", context, id);

        public static ColorStateList? GetColorStateList(Context context, int id) => J.Obj<ColorStateList>(typeof(ContextCompat), "getColorStateList", context, id);
    }
}

namespace AndroidX.Core.Content.Resources
{
    [Register("androidx/core/content/res/ResourcesCompat", DoNotGenerateAcw = true)]
    public sealed partial class ResourcesCompat : Java.Lang.Object
    {
        internal ResourcesCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Core.View
{
    [Register("androidx/core/view/ViewCompat", DoNotGenerateAcw = true)]
    public partial class ViewCompat : Java.Lang.Object
    {
        protected ViewCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static void SetElevation(Android.Views.View view, float elevation) => J.Void(typeof(ViewCompat), "setElevation", view, elevation);
    }
}

namespace AndroidX.Core.Widget
{
    [Register("androidx/core/widget/TextViewCompat", DoNotGenerateAcw = true)]
    public sealed partial class TextViewCompat : Java.Lang.Object
    {
        internal TextViewCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
