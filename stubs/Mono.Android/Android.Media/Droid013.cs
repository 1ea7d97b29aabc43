// Stand-in for Mono.Android (Android.Media, Android.Telephony): the members and types the app's
// head (013/005) uses. Plain: no audio, no phone; calls are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.Media
{
    public enum Stream
    {
        VoiceCall = 0,
        System = 1,
        Ring = 2,
        Music = 3,
        Alarm = 4,
        Notification = 5,
    }

    [Flags]
    public enum VolumeNotificationFlags
    {
        ShowUi = 1,
        PlaySound = 4,
    }

    public enum Option
    {
        PreviousSync = 0,
        NextSync = 1,
        ClosestSync = 2,
        Closest = 3,
    }

    [Register("android/media/AudioManager", DoNotGenerateAcw = true)]
    public partial class AudioManager : Java.Lang.Object
    {
        protected AudioManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int GetStreamVolume([GeneratedEnum] Stream streamType) => J.Int(this, "getStreamVolume", streamType);

        public int GetStreamMaxVolume([GeneratedEnum] Stream streamType) => J.Int(this, "getStreamMaxVolume", streamType);

        public void SetStreamVolume([GeneratedEnum] Stream streamType, int index, [GeneratedEnum] VolumeNotificationFlags flags) => J.Void(this, "setStreamVolume", streamType, index, flags);
    }

    [Register("android/media/AudioAttributes", DoNotGenerateAcw = true)]
    public sealed partial class AudioAttributes : Java.Lang.Object
    {
        internal AudioAttributes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/media/MediaMetadataRetriever", DoNotGenerateAcw = true)]
    public partial class MediaMetadataRetriever : Java.Lang.Object
    {
        protected MediaMetadataRetriever(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Unlike Mono.Android, whose constructor creates the Java MediaMetadataRetriever, this
        /// body is empty: only the base Java.Lang.Object constructor runs and no call is recorded.
        /// </summary>
        public MediaMetadataRetriever() { }

        public void SetDataSource(string? path) => J.Void(this, "setDataSource", path);

        /// <summary>
        /// The headers are ignored and null is passed in their place, whereas Mono.Android hands
        /// them on to Java's setDataSource(String, Map).
        /// </summary>
        public void SetDataSource(string? uri, System.Collections.Generic.IDictionary<string, string>? headers) => J.Void(this, "setDataSource", uri, null);

        public Bitmap? GetFrameAtTime(long timeUs, [GeneratedEnum] Option option) => J.Obj<Bitmap>(this, "getFrameAtTime", timeUs, option);

        public string? ExtractMetadata([GeneratedEnum] MetadataKey keyCode) => J.Str(this, "extractMetadata", keyCode);

        public void Release() => J.Void(this, "release");
    }

    public enum MetadataKey
    {
        Duration = 9,
    }
}

namespace Android.Telephony
{
    public enum CallState
    {
        Idle = 0,
        Ringing = 1,
        Offhook = 2,
    }

    [Flags]
    public enum PhoneStateListenerFlags
    {
        None = 0,
        CallState = 32,
    }

    [Register("android/telephony/PhoneStateListener", DoNotGenerateAcw = true)]
    public partial class PhoneStateListener : Java.Lang.Object
    {
        protected PhoneStateListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The body is empty, so no Java listener is created, unlike Mono.Android.
        /// </summary>
        public PhoneStateListener() { }

        public virtual void OnCallStateChanged([GeneratedEnum] CallState state, string? phoneNumber) { }
    }

    [Register("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
    public partial class TelephonyManager : Java.Lang.Object
    {
        protected TelephonyManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void Listen(PhoneStateListener? listener, [GeneratedEnum] PhoneStateListenerFlags events) => J.Void(this, "listen", listener, events);
    }
}
