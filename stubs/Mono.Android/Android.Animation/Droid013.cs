// Stand-in for Mono.Android (Android.Animation, Android.Provider, Android.Manifest,
// Android.Resource): the members and types the app's head (013/005) uses. Plain: nothing is
// animated; calls are recorded in Java.Interop.JniRuntimeLog (JniStandIn). Settings.Secure answers
// no id (empty), as a device that has none would; the overlay permission (CanDrawOverlays) is
// granted unless a test refuses it (Settings.OverlaysRefused).
using System;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.Animation
{
    [Register("android/animation/TimeInterpolator", "", "Android.Animation.ITimeInterpolatorInvoker")]
    public partial interface ITimeInterpolator : IJavaObject, IJavaPeerable
    {
    }

    [Register("android/animation/TimeInterpolator", DoNotGenerateAcw = true)]
    internal partial class ITimeInterpolatorInvoker : Java.Lang.Object, ITimeInterpolator
    {
        public ITimeInterpolatorInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("android/animation/Animator", DoNotGenerateAcw = true)]
    public abstract partial class Animator : Java.Lang.Object
    {
        protected Animator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual void Start() => J.Void(this, "start");

        public virtual void Cancel() => J.Void(this, "cancel");

        public virtual void SetInterpolator(ITimeInterpolator? value) => J.Void(this, "setInterpolator", value);
    }

    public enum ValueAnimatorRepeatMode
    {
        Restart = 1,
        Reverse = 2,
    }

    [Register("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
    public partial class ValueAnimator : Animator
    {
        protected ValueAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const int Infinite = -1;

        public int RepeatCount { get => J.Int(this, "getRepeatCount"); set => J.Void(this, "setRepeatCount", value); }

        public ValueAnimatorRepeatMode RepeatMode { get => (ValueAnimatorRepeatMode) J.Int(this, "getRepeatMode"); set => J.Void(this, "setRepeatMode", value); }

        /// <summary>
        /// A negative duration is recorded like any other here; Android's ValueAnimator.setDuration
        /// throws IllegalArgumentException for it.
        /// </summary>
        public virtual ValueAnimator SetDuration(long duration) { J.Void(this, "setDuration", duration); return this; }
    }

    [Register("android/animation/ObjectAnimator", DoNotGenerateAcw = true)]
    public sealed partial class ObjectAnimator : ValueAnimator
    {
        internal ObjectAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static ObjectAnimator OfFloat(Java.Lang.Object? target, string? propertyName, params float[]? values) => J.Obj<ObjectAnimator>(typeof(ObjectAnimator), "ofFloat", target, propertyName, values);

        public override ValueAnimator SetDuration(long duration) { J.Void(this, "setDuration", duration); return this; }
    }

    [Register("android/animation/StateListAnimator", DoNotGenerateAcw = true)]
    public partial class StateListAnimator : Java.Lang.Object
    {
        protected StateListAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// This is empty here, so no Java object is created behind it; Mono.Android's constructor
        /// creates a new android.animation.StateListAnimator.
        /// </summary>
        public StateListAnimator() { }
    }
}

namespace Android.Provider
{
    [Register("android/provider/Settings", DoNotGenerateAcw = true)]
    public sealed partial class Settings : Java.Lang.Object
    {
        internal Settings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public const string ActionManageOverlayPermission = "android.settings.action.MANAGE_OVERLAY_PERMISSION";

        /// <summary>Set by a test to refuse the overlay permission; otherwise it is granted.</summary>
        public static bool OverlaysRefused { get; set; }

        public static bool CanDrawOverlays(Android.Content.Context? context)
        {
            J.Void(typeof(Settings), "canDrawOverlays", context);
            return !OverlaysRefused;
        }

        [Register("android/provider/Settings$Secure", DoNotGenerateAcw = true)]
        public sealed partial class Secure : Java.Lang.Object
        {
            internal Secure(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public const string AndroidId = "android_id";

            public static string? GetString(Android.Content.ContentResolver? resolver, string? name) => J.Str(typeof(Secure), "getString", resolver, name);
        }
    }

    [Register("android/provider/MediaStore", DoNotGenerateAcw = true)]
    public sealed partial class MediaStore : Java.Lang.Object
    {
        internal MediaStore(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static partial class IMediaColumns
        {
            public const string DisplayName = "_display_name";
            public const string MimeType = "mime_type";
            public const string RelativePath = "relative_path";
        }

        public sealed partial class Images
        {
            public sealed partial class Media
            {
                public static Android.Net.Uri ExternalContentUri => Android.Net.Uri.Parse("content://media/external/images/media");
            }
        }
    }
}

namespace Android
{
    public sealed partial class Manifest
    {
        public static partial class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
            public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
            public const string SystemAlertWindow = "android.permission.SYSTEM_ALERT_WINDOW";
        }
    }

    /// <summary>The framework's resource ids (android.R), with their values on a device.</summary>
    public sealed partial class Resource
    {
        public static partial class Id
        {
            public const int Content = 16908290;
        }

        public static partial class Color
        {
            public const int Transparent = 17170445;
            public const int White = 17170443;
            public const int Black = 17170444;
        }
    }
}
