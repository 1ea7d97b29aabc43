// Stand-in for ExoPlayer (Com.Google.Android.Exoplayer2.Trackselection): track selection. Plain:
// no track is selected; calls are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
    [Register("com/google/android/exoplayer2/trackselection/TrackSelection$Factory", "", "Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactoryInvoker")]
    public partial interface ITrackSelectionFactory : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/google/android/exoplayer2/trackselection/TrackSelectionArray", DoNotGenerateAcw = true)]
    public sealed partial class TrackSelectionArray : Java.Lang.Object
    {
        /// <summary>
        /// Only the handle constructor is kept. The real TrackSelectionArray also exposes its
        /// length and a get by index, which this stub leaves out.
        /// </summary>
        internal TrackSelectionArray(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/trackselection/TrackSelector", DoNotGenerateAcw = true)]
    public abstract partial class TrackSelector : Java.Lang.Object
    {
        /// <summary>
        /// The real TrackSelector declares init, selectTracks and onSelectionActivated. This stub
        /// has none of them, so no track selection can be driven through it.
        /// </summary>
        protected TrackSelector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/trackselection/MappingTrackSelector", DoNotGenerateAcw = true)]
    public abstract partial class MappingTrackSelector : TrackSelector
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/trackselection/MappingTrackSelector", typeof(MappingTrackSelector));

        protected MappingTrackSelector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public MappedTrackInfo? CurrentMappedTrackInfo
            => Jni.Object<MappedTrackInfo>(_members, this, "getCurrentMappedTrackInfo.()Lcom/google/android/exoplayer2/trackselection/MappingTrackSelector$MappedTrackInfo;");

        [Register("com/google/android/exoplayer2/trackselection/MappingTrackSelector$MappedTrackInfo", DoNotGenerateAcw = true)]
        public sealed partial class MappedTrackInfo : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/trackselection/MappingTrackSelector$MappedTrackInfo", typeof(MappedTrackInfo));

            public override JniPeerMembers JniPeerMembers => _members;

            internal MappedTrackInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public int RendererCount => Jni.Int(_members, this, "getRendererCount.()I");

            public TrackGroupArray? GetTrackGroups(int rendererIndex)
                => Jni.Object<TrackGroupArray>(_members, this, "getTrackGroups.(I)Lcom/google/android/exoplayer2/source/TrackGroupArray;", rendererIndex);
        }
    }

    [Register("com/google/android/exoplayer2/trackselection/DefaultTrackSelector", DoNotGenerateAcw = true)]
    public partial class DefaultTrackSelector : MappingTrackSelector
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/trackselection/DefaultTrackSelector", typeof(DefaultTrackSelector));

        public override JniPeerMembers JniPeerMembers => _members;

        protected DefaultTrackSelector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public DefaultTrackSelector(ITrackSelectionFactory? adaptiveTrackSelectionFactory) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Lcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;)V", adaptiveTrackSelectionFactory), JniHandleOwnership.TransferLocalRef);

        public virtual ParametersBuilder? BuildUponParameters()
            => Jni.Object<ParametersBuilder>(_members, this, "buildUponParameters.()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$ParametersBuilder;");

        public virtual Parameters? GetParameters()
            => Jni.Object<Parameters>(_members, this, "getParameters.()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;");

        public virtual void SetParameters(ParametersBuilder? parametersBuilder)
            => Jni.Void(_members, this, "setParameters.(Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$ParametersBuilder;)V", parametersBuilder);

        [Register("com/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters", DoNotGenerateAcw = true)]
        public sealed partial class Parameters : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters", typeof(Parameters));

            public override JniPeerMembers JniPeerMembers => _members;

            internal Parameters(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public bool GetRendererDisabled(int rendererIndex) => Jni.Bool(_members, this, "getRendererDisabled.(I)Z", rendererIndex);

            public SelectionOverride? GetSelectionOverride(int rendererIndex, TrackGroupArray? groups)
                => Jni.Object<SelectionOverride>(_members, this, "getSelectionOverride.(ILcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$SelectionOverride;", rendererIndex, groups);
        }

        [Register("com/google/android/exoplayer2/trackselection/DefaultTrackSelector$ParametersBuilder", DoNotGenerateAcw = true)]
        public sealed partial class ParametersBuilder : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/trackselection/DefaultTrackSelector$ParametersBuilder", typeof(ParametersBuilder));

            public override JniPeerMembers JniPeerMembers => _members;

            internal ParametersBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public ParametersBuilder? SetRendererDisabled(int rendererIndex, bool disabled)
                => Jni.Object<ParametersBuilder>(_members, this, "setRendererDisabled.(IZ)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$ParametersBuilder;", rendererIndex, disabled);

            public ParametersBuilder? SetSelectionOverride(int rendererIndex, TrackGroupArray? groups, SelectionOverride? @override)
                => Jni.Object<ParametersBuilder>(_members, this, "setSelectionOverride.(ILcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$SelectionOverride;)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$ParametersBuilder;", rendererIndex, groups, @override);

            public ParametersBuilder? ClearSelectionOverrides(int rendererIndex)
                => Jni.Object<ParametersBuilder>(_members, this, "clearSelectionOverrides.(I)Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$ParametersBuilder;", rendererIndex);
        }

        [Register("com/google/android/exoplayer2/trackselection/DefaultTrackSelector$SelectionOverride", DoNotGenerateAcw = true)]
        public sealed partial class SelectionOverride : Java.Lang.Object
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/trackselection/DefaultTrackSelector$SelectionOverride", typeof(SelectionOverride));

            public override JniPeerMembers JniPeerMembers => _members;

            internal SelectionOverride(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public SelectionOverride(int groupIndex, params int[] tracks) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                => SetHandle(Jni.New(this, _members, "(I[I)V", groupIndex, tracks), JniHandleOwnership.TransferLocalRef);
        }
    }

    [Register("com/google/android/exoplayer2/trackselection/AdaptiveTrackSelection", DoNotGenerateAcw = true)]
    public partial class AdaptiveTrackSelection : Java.Lang.Object
    {
        protected AdaptiveTrackSelection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/exoplayer2/trackselection/AdaptiveTrackSelection$Factory", DoNotGenerateAcw = true)]
        public sealed partial class Factory : Java.Lang.Object, ITrackSelectionFactory
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/trackselection/AdaptiveTrackSelection$Factory", typeof(Factory));

            public override JniPeerMembers JniPeerMembers => _members;

            internal Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Factory(IBandwidthMeter? bandwidthMeter) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                => SetHandle(Jni.New(this, _members, "(Lcom/google/android/exoplayer2/upstream/BandwidthMeter;)V", bandwidthMeter), JniHandleOwnership.TransferLocalRef);
        }
    }
}
