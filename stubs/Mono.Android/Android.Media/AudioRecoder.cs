// Stand-in for Mono.Android (Android.Media): the recorder and player that 013's IAudioRecoder
// implementation uses. The microphone hears nothing: on Stop the recorder writes its output file, a silent
// AMR-NB recording of the time between Start and Stop in the output format set (a 3GPP/MPEG-4 file or raw AMR).
// Nothing is played. Calls are recorded in Java.Interop.JniRuntimeLog, and Completion is never raised.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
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

        OutputFormat format;
        AudioEncoder encoder;
        string path;
        DateTime started;

        public void SetAudioSource(AudioSource audioSource) => J.Void(this, "setAudioSource", audioSource);
        public void SetOutputFormat(OutputFormat outputFormat) { format = outputFormat; J.Void(this, "setOutputFormat", outputFormat); }
        public void SetAudioEncoder(AudioEncoder audioEncoder) { encoder = audioEncoder; J.Void(this, "setAudioEncoder", audioEncoder); }
        public void SetOutputFile(string path) { this.path = path; J.Void(this, "setOutputFile", path); }
        public void Prepare() => J.Void(this, "prepare");
        public void Start() { started = DateTime.UtcNow; J.Void(this, "start"); }
        public void Release() => J.Void(this, "release");

        /// <summary>Writes the recording: one 20 ms AMR-NB 4.75 kbit/s frame (all parameters zero: silence) per 20 ms recorded.</summary>
        public void Stop()
        {
            J.Void(this, "stop");
            if (encoder != AudioEncoder.Default && encoder != AudioEncoder.AmrNb)
                throw new Java.Lang.RuntimeException("stop failed: this recorder encodes AMR-NB only");
            var count = (int)((DateTime.UtcNow - started).TotalMilliseconds / 20);
            // As on Android, a stop before any audio was recorded fails.
            if (count == 0)
                throw new Java.Lang.RuntimeException("stop failed.");
            var frame = new byte[13];
            frame[0] = 0x04; // frame type 0 (4.75 kbit/s), quality bit set
            var frames = Enumerable.Repeat(frame, count).SelectMany(f => f).ToArray();
            File.WriteAllBytes(path, format == OutputFormat.AmrNb ? Encoding.ASCII.GetBytes("#!AMR\n").Concat(frames).ToArray() : IsoFile(frames, count));
        }

        /// <summary>An ISO base media (3GPP or MPEG-4) file: ftyp, mdat with the frames, moov with one AMR track at 8 kHz.</summary>
        byte[] IsoFile(byte[] frames, int count)
        {
            var ftyp = Box("ftyp", Ascii(format == OutputFormat.Mpeg4 ? "mp42" : "3gp4"), Int(0), Ascii("isom"), Ascii(format == OutputFormat.Mpeg4 ? "mp42" : "3gp4"));
            var mdat = Box("mdat", frames);
            var ms = count * 20;
            var matrix = new[] { 0x10000, 0, 0, 0, 0x10000, 0, 0, 0, 0x40000000 }.SelectMany(Int).ToArray();
            var stbl = Box("stbl",
                Box("stsd", Int(0), Int(1), Box("samr", new byte[6], Short(1), new byte[8], Short(2), Short(16), Int(0), Int(8000 << 16),
                    Box("damr", Ascii("    "), new byte[] { 0 }, Short(1), new byte[] { 0, 1 }))),
                Box("stts", Int(0), Int(1), Int(count), Int(160)),
                Box("stsc", Int(0), Int(1), Int(1), Int(count), Int(1)),
                Box("stsz", Int(0), Int(frames.Length / count), Int(count)),
                Box("stco", Int(0), Int(1), Int(ftyp.Length + 8)));
            var trak = Box("trak",
                Box("tkhd", Int(7), Int(0), Int(0), Int(1), Int(0), Int(ms), new byte[8], Short(0), Short(0), Short(0x100), Short(0), matrix, Int(0), Int(0)),
                Box("mdia",
                    Box("mdhd", Int(0), Int(0), Int(0), Int(8000), Int(count * 160), Short(0x55C4), Short(0)),
                    Box("hdlr", Int(0), Int(0), Ascii("soun"), new byte[12], Ascii("SoundHandle\0")),
                    Box("minf", Box("smhd", Int(0), Int(0)), Box("dinf", Box("dref", Int(0), Int(1), Box("url ", Int(1)))), stbl)));
            var moov = Box("moov", Box("mvhd", Int(0), Int(0), Int(0), Int(1000), Int(ms), Int(0x10000), Short(0x100), new byte[10], matrix, new byte[24], Int(2)), trak);
            return ftyp.Concat(mdat).Concat(moov).ToArray();
        }

        static byte[] Box(string type, params byte[][] content)
            => Int(8 + content.Sum(c => c.Length)).Concat(Ascii(type)).Concat(content.SelectMany(c => c)).ToArray();

        static byte[] Int(int value) => new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };

        static byte[] Short(int value) => new[] { (byte)(value >> 8), (byte)value };

        static byte[] Ascii(string text) => Encoding.ASCII.GetBytes(text);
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
