// Stand-in for Mono.Android (Android.OS): the members and types the app's head (013/005) uses
// beyond Types.cs. Plain: Build answers as a device of API level 30 with no vendor names; Handler
// runs what it is given on the calling thread; Environment paths are those of the stand-in's
// files (the temp folder).
using System;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
        Q = 29,
        R = 30,
    }

    [Register("android/os/Build", DoNotGenerateAcw = true)]
    public partial class Build : Java.Lang.Object
    {
        protected Build(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static string Manufacturer => "";

        public static string Model => "";

        public static string Brand => "";

        public static string Fingerprint => "";

        [Register("android/os/Build$VERSION", DoNotGenerateAcw = true)]
        public partial class VERSION : Java.Lang.Object
        {
            protected VERSION(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public static BuildVersionCodes SdkInt => BuildVersionCodes.R;

            public static string Release => "11";
        }
    }

    public partial class Bundle
    {
        public Bundle() { }

        public void PutString(string? key, string? value) => J.Void(this, "putString", key, value);

        public string? GetString(string? key) => J.Str(this, "getString", key);
    }

    [Register("android/os/Looper", DoNotGenerateAcw = true)]
    public sealed partial class Looper : Java.Lang.Object
    {
        internal Looper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static Looper? main;

        public static Looper MainLooper => main ??= J.Obj<Looper>(typeof(Looper), "getMainLooper");

        public static Looper? MyLooper() => J.Obj<Looper>(typeof(Looper), "myLooper");
    }

    public partial class Handler
    {
        /// <summary>
        /// Android's Handler() throws a RuntimeException on a thread without a Looper; this stub
        /// makes no such check.
        /// </summary>
        public Handler() { }

        /// <summary>
        /// The looper is ignored.
        /// </summary>
        public Handler(Looper looper) { }

        public bool Post(Action action) { action(); return true; }

        /// <summary>
        /// The action is dropped and never run, and only the delay is recorded, whereas Android
        /// runs it after delayMillis.
        /// </summary>
        public bool PostDelayed(Action action, long delayMillis) { J.Void(this, "postDelayed", delayMillis); return true; }

        public void RemoveCallbacksAndMessages(Java.Lang.Object? token) => J.Void(this, "removeCallbacksAndMessages", token);
    }

    [Register("android/os/Environment", DoNotGenerateAcw = true)]
    public partial class Environment : Java.Lang.Object
    {
        protected Environment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static string DirectoryDownloads => "Download";

        public static string DirectoryPictures => "Pictures";

        public static string DirectoryDcim => "DCIM";

        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(System.IO.Path.GetTempPath());

        public static Java.IO.File GetExternalStoragePublicDirectory(string? type) => new Java.IO.File(ExternalStorageDirectory, type);
    }
}
