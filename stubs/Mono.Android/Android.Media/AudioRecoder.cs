// Stand-in for Mono.Android (Android.Media): the recorder and player that 013's IAudioRecoder
// implementation uses. Plain: nothing is recorded or played; calls are recorded in
// Java.Interop.JniRuntimeLog, and Completion is never raised.
using System;
using Android.Runtime;
using J = Java.Interop.JniStandIn;

namespace Android.Media
{
    public enum AudioSource
    {
        Default = 0,
        Mic = 1,
    }

    public enum OutputFormat
    {
        Default = 0,
        ThreeGpp = 1,
        Mpeg4 = 2,
        AmrNb = 3,
    }

    public enum AudioEncoder
    {
        Default = 0,
        AmrNb = 1,
        Aac = 3,
    }

    [Register("android/media/MediaRecorder", DoNotGenerateAcw = true)]
    public partial class MediaRecorder : Java.Lang.Object
    {
        public MediaRecorder() : base(J.New(typeof(MediaRecorder)), JniHandleOwnership.TransferLocalRef) { }
        protected MediaRecorder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public void SetAudioSource(AudioSource audioSource) => J.Void(this, "setAudioSource", audioSource);
        public void SetOutputFormat(OutputFormat outputFormat) => J.Void(this, "setOutputFormat", outputFormat);
        public void SetAudioEncoder(AudioEncoder audioEncoder) => J.Void(this, "setAudioEncoder", audioEncoder);
        public void SetOutputFile(string path) => J.Void(this, "setOutputFile", path);
        public void Prepare() => J.Void(this, "prepare");
        public void Start() => J.Void(this, "start");
        public void Stop() => J.Void(this, "stop");
        public void Release() => J.Void(this, "release");
    }

    [Register("android/media/MediaPlayer", DoNotGenerateAcw = true)]
    public partial class MediaPlayer : Java.Lang.Object
    {
        public MediaPlayer() : base(J.New(typeof(MediaPlayer)), JniHandleOwnership.TransferLocalRef) { }
        protected MediaPlayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>Sets a MediaPlayer.OnCompletionListener; Java never calls it back here.</summary>
        public event EventHandler? Completion
        {
            add => J.Void(this, "setOnCompletionListener", this);
            remove => J.Void(this, "setOnCompletionListener", null);
        }

        public bool IsPlaying => J.Bool(this, "isPlaying");
        public void SetDataSource(string path) => J.Void(this, "setDataSource", path);
        public void Prepare() => J.Void(this, "prepare");
        public void Start() => J.Void(this, "start");
        public void Stop() => J.Void(this, "stop");
        public void Reset() => J.Void(this, "reset");
        public void Release() => J.Void(this, "release");
    }
}
