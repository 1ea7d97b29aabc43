// Stand-in for ExoPlayer (Com.Google.Android.Exoplayer2, core): the player, its factory, events and
// constants. Plain: no media is played; calls are recorded in Java.Interop.JniRuntimeLog. The
// player's listeners and state: PlayerState.cs.
using System;
using Android.Content;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2
{
    [Register("com/google/android/exoplayer2/Player", "", "Com.Google.Android.Exoplayer2.IPlayerInvoker")]
    public partial interface IPlayer : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// This stub's interface declares only the playback state and repeat mode constants. The
        /// library's Player interface also declares the playback methods; here, those methods exist
        /// only on SimpleExoPlayer.
        /// </summary>
        const int StateIdle = 1;
        const int StateBuffering = 2;
        const int StateReady = 3;
        const int StateEnded = 4;
        const int RepeatModeOff = 0;
        const int RepeatModeOne = 1;
        const int RepeatModeAll = 2;
    }

    [Register("com/google/android/exoplayer2/Player", DoNotGenerateAcw = true)]
    internal partial class IPlayerInvoker : Java.Lang.Object, IPlayer
    {
        public IPlayerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    /// <summary>The constants of the Player interface, as the binding also gives them on a class.</summary>
    [Register("com/google/android/exoplayer2/Player", DoNotGenerateAcw = true)]
    public abstract partial class Player : Java.Lang.Object
    {
        /// <summary>
        /// This stub's class holds only RepeatModeAll. The binding's Player class carries every
        /// constant of the Player interface, including the state constants.
        /// </summary>
        public const int RepeatModeAll = 2;

        protected Player(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/Player$EventListener", "", "Com.Google.Android.Exoplayer2.IPlayerEventListenerInvoker")]
    public partial interface IPlayerEventListener : IJavaObject, IJavaPeerable
    {
        void OnLoadingChanged(bool p0);
        void OnPlaybackParametersChanged(PlaybackParameters p0);
        void OnPlayerError(ExoPlaybackException p0);
        void OnPlayerStateChanged(bool p0, int p1);
        void OnPositionDiscontinuity(int p0);
        void OnRepeatModeChanged(int p0);
        void OnSeekProcessed();
        void OnShuffleModeEnabledChanged(bool p0);
        void OnTimelineChanged(Timeline p0, Java.Lang.Object p1, int p2);
        void OnTracksChanged(TrackGroupArray p0, TrackSelectionArray p1);
    }

    [Register("com/google/android/exoplayer2/ExoPlayer", "", "Com.Google.Android.Exoplayer2.IExoPlayerInvoker")]
    public partial interface IExoPlayer : IPlayer
    {
    }

    [Register("com/google/android/exoplayer2/ExoPlayer", DoNotGenerateAcw = true)]
    internal partial class IExoPlayerInvoker : Java.Lang.Object, IExoPlayer
    {
        public IExoPlayerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("com/google/android/exoplayer2/SimpleExoPlayer", DoNotGenerateAcw = true)]
    public partial class SimpleExoPlayer : Java.Lang.Object, IExoPlayer
    {
        /// <summary>
        /// Only the members below are bound in this stub. The library's SimpleExoPlayer also has,
        /// among others, prepare, release and playWhenReady, none of which exist here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/SimpleExoPlayer", typeof(SimpleExoPlayer));

        public override JniPeerMembers JniPeerMembers => _members;

        protected SimpleExoPlayer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual long CurrentPosition => Jni.Long(_members, this, "getCurrentPosition.()J");

        public virtual long Duration => Jni.Long(_members, this, "getDuration.()J");

        public virtual bool IsCurrentWindowDynamic => Jni.Bool(_members, this, "isCurrentWindowDynamic.()Z");

        public virtual int RendererCount => Jni.Int(_members, this, "getRendererCount.()I");

        public virtual PlaybackParameters? PlaybackParameters {
            get => Jni.Object<PlaybackParameters>(_members, this, "getPlaybackParameters.()Lcom/google/android/exoplayer2/PlaybackParameters;");
            set => Jni.Void(_members, this, "setPlaybackParameters.(Lcom/google/android/exoplayer2/PlaybackParameters;)V", value);
        }

        public virtual float Volume {
            get => Jni.Float(_members, this, "getVolume.()F");
            set => Jni.Void(_members, this, "setVolume.(F)V", value);
        }

        public virtual int RepeatMode {
            get => Jni.Int(_members, this, "getRepeatMode.()I");
            set => Jni.Void(_members, this, "setRepeatMode.(I)V", value);
        }

        public virtual int GetRendererType(int index) => Jni.Int(_members, this, "getRendererType.(I)I", index);

        public virtual void SeekTo(long positionMs) => Jni.Void(_members, this, "seekTo.(J)V", positionMs);

        public virtual void AddVideoListener(Video.IVideoListener? listener) => Jni.Void(_members, this, "addVideoListener.(Lcom/google/android/exoplayer2/video/VideoListener;)V", listener);
    }

    [Register("com/google/android/exoplayer2/ExoPlayerFactory", DoNotGenerateAcw = true)]
    public sealed partial class ExoPlayerFactory : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/ExoPlayerFactory", typeof(ExoPlayerFactory));

        internal ExoPlayerFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static SimpleExoPlayer? NewSimpleInstance(Context? context, TrackSelector? trackSelector)
            => Jni.StaticObject<SimpleExoPlayer>(_members, "newSimpleInstance.(Landroid/content/Context;Lcom/google/android/exoplayer2/trackselection/TrackSelector;)Lcom/google/android/exoplayer2/SimpleExoPlayer;", context, trackSelector);
    }

    [Register("com/google/android/exoplayer2/ExoPlaybackException", DoNotGenerateAcw = true)]
    public sealed partial class ExoPlaybackException : Java.Lang.Exception
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/ExoPlaybackException", typeof(ExoPlaybackException));

        public const int TypeSource = 0;
        public const int TypeRenderer = 1;
        public const int TypeUnexpected = 2;

        public override JniPeerMembers JniPeerMembers => _members;

        internal ExoPlaybackException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Type => _members.InstanceFields.GetInt32Value("type.I", this);

        public Java.IO.IOException? SourceException => Jni.Object<Java.IO.IOException>(_members, this, "getSourceException.()Ljava/io/IOException;");

        public Java.Lang.Exception? RendererException => Jni.Object<Java.Lang.Exception>(_members, this, "getRendererException.()Ljava/lang/Exception;");

        public Java.Lang.RuntimeException? UnexpectedException => Jni.Object<Java.Lang.RuntimeException>(_members, this, "getUnexpectedException.()Ljava/lang/RuntimeException;");
    }

    [Register("com/google/android/exoplayer2/PlaybackParameters", DoNotGenerateAcw = true)]
    public sealed partial class PlaybackParameters : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/PlaybackParameters", typeof(PlaybackParameters));

        public override JniPeerMembers JniPeerMembers => _members;

        internal PlaybackParameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PlaybackParameters(float speed) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(F)V", speed), JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw = true)]
    public abstract partial class Timeline : Java.Lang.Object
    {
        protected Timeline(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw = true)]
    internal partial class TimelineInvoker : Timeline
    {
        public TimelineInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("com/google/android/exoplayer2/C", DoNotGenerateAcw = true)]
    public sealed partial class C : Java.Lang.Object
    {
        public const long TimeUnset = -9223372036854775807L;
        public const int TypeDash = 0;
        public const int TypeSs = 1;
        public const int TypeHls = 2;
        public const int TypeOther = 3;
        public const int TrackTypeVideo = 2;
        public const int TrackTypeText = 3;

        internal C(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/Format", DoNotGenerateAcw = true)]
    public sealed partial class Format : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/Format", typeof(Format));

        public const int NoValue = -1;

        public override JniPeerMembers JniPeerMembers => _members;

        internal Format(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Format? CreateTextSampleFormat(string? id, string? sampleMimeType, int selectionFlags, string? language)
            => Jni.StaticObject<Format>(_members, "createTextSampleFormat.(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)Lcom/google/android/exoplayer2/Format;", id, sampleMimeType, selectionFlags, language);
    }
}

// Namespaces that the code imports: each declared by one of its types.
namespace Com.Google.Android.Exoplayer2.Audio
{
    [Register("com/google/android/exoplayer2/audio/AudioAttributes", DoNotGenerateAcw = true)]
    public sealed partial class AudioAttributes : Java.Lang.Object
    {
        /// <summary>
        /// Declared with no members, so that code importing this namespace compiles. The library's
        /// AudioAttributes has fields and a builder that this stub does not provide.
        /// </summary>
        internal AudioAttributes(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Video
{
    [Register("com/google/android/exoplayer2/video/VideoListener", "", "Com.Google.Android.Exoplayer2.Video.IVideoListenerInvoker")]
    public partial interface IVideoListener : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/video/VideoListener", DoNotGenerateAcw = true)]
    internal partial class IVideoListenerInvoker : Java.Lang.Object, IVideoListener
    {
        public IVideoListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Text
{
    [Register("com/google/android/exoplayer2/text/Cue", DoNotGenerateAcw = true)]
    public partial class Cue : Java.Lang.Object
    {
        protected Cue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Metadata
{
    [Register("com/google/android/exoplayer2/metadata/Metadata", DoNotGenerateAcw = true)]
    public sealed partial class Metadata : Java.Lang.Object
    {
        internal Metadata(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Metadata.Id3
{
    [Register("com/google/android/exoplayer2/metadata/id3/Id3Decoder", DoNotGenerateAcw = true)]
    public sealed partial class Id3Decoder : Java.Lang.Object
    {
        internal Id3Decoder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Google.Android.Exoplayer2.Drm
{
    [Register("com/google/android/exoplayer2/drm/DrmInitData", DoNotGenerateAcw = true)]
    public sealed partial class DrmInitData : Java.Lang.Object
    {
        internal DrmInitData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
