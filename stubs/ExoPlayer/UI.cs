// Stand-in for ExoPlayer (Com.Google.Android.Exoplayer2.UI): the player view and its controller.
// Plain: nothing is drawn; calls are recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.UI
{
    [Register("com/google/android/exoplayer2/ui/PlayerView", DoNotGenerateAcw = true)]
    public partial class PlayerView : FrameLayout
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/ui/PlayerView", typeof(PlayerView));

        public override JniPeerMembers JniPeerMembers => _members;

        protected PlayerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PlayerView(Context? context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Landroid/content/Context;)V", context), JniHandleOwnership.TransferLocalRef);

        public PlayerView(Context? context, IAttributeSet? attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", context, attrs), JniHandleOwnership.TransferLocalRef);

        public virtual IPlayer? Player {
            get => Jni.Object<IPlayer>(_members, this, "getPlayer.()Lcom/google/android/exoplayer2/Player;");
            set => Jni.Void(_members, this, "setPlayer.(Lcom/google/android/exoplayer2/Player;)V", value);
        }

        public virtual bool UseController {
            get => Jni.Bool(_members, this, "getUseController.()Z");
            set => Jni.Void(_members, this, "setUseController.(Z)V", value);
        }

        public virtual int ResizeMode {
            get => Jni.Int(_members, this, "getResizeMode.()I");
            set => Jni.Void(_members, this, "setResizeMode.(I)V", value);
        }

        public virtual int ControllerShowTimeoutMs {
            get => Jni.Int(_members, this, "getControllerShowTimeoutMs.()I");
            set => Jni.Void(_members, this, "setControllerShowTimeoutMs.(I)V", value);
        }

        public virtual bool ControllerHideOnTouch {
            get => Jni.Bool(_members, this, "getControllerHideOnTouch.()Z");
            set => Jni.Void(_members, this, "setControllerHideOnTouch.(Z)V", value);
        }

        public virtual bool IsControllerVisible => Jni.Bool(_members, this, "isControllerVisible.()Z");

        public virtual FrameLayout? OverlayFrameLayout => Jni.Object<FrameLayout>(_members, this, "getOverlayFrameLayout.()Landroid/widget/FrameLayout;");

        public virtual void HideController() => Jni.Void(_members, this, "hideController.()V");

        public virtual void ShowController() => Jni.Void(_members, this, "showController.()V");

        public virtual void SetControllerVisibilityListener(PlayerControlView.IVisibilityListener? listener)
            => Jni.Void(_members, this, "setControllerVisibilityListener.(Lcom/google/android/exoplayer2/ui/PlayerControlView$VisibilityListener;)V", listener);

        WeakReference? weak_implementor_SetControllerVisibilityListener;

        public event EventHandler<PlayerControlView.VisibilityEventArgs> ControllerVisibility {
            add => EventHelper.AddEventHandler<PlayerControlView.IVisibilityListener, PlayerControlView.IVisibilityListenerImplementor>(
                ref weak_implementor_SetControllerVisibilityListener, () => new PlayerControlView.IVisibilityListenerImplementor(this),
                SetControllerVisibilityListener, h => h.Handler += value);
            remove => EventHelper.RemoveEventHandler<PlayerControlView.IVisibilityListener, PlayerControlView.IVisibilityListenerImplementor>(
                ref weak_implementor_SetControllerVisibilityListener, h => h.Handler == null,
                l => SetControllerVisibilityListener(null), h => h.Handler -= value);
        }
    }

    [Register("com/google/android/exoplayer2/ui/PlayerControlView", DoNotGenerateAcw = true)]
    public partial class PlayerControlView : FrameLayout
    {
        /// <summary>
        /// Only the handle constructor is given here, so C# code can't create this view, unlike
        /// ExoPlayer's PlayerControlView, which has public constructors taking a Context.
        /// </summary>
        protected PlayerControlView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register("com/google/android/exoplayer2/ui/PlayerControlView$VisibilityListener", "", "Com.Google.Android.Exoplayer2.UI.PlayerControlView/IVisibilityListenerInvoker")]
        public partial interface IVisibilityListener : IJavaObject, IJavaPeerable
        {
            void OnVisibilityChange(int p0);
        }

        public partial class VisibilityEventArgs : EventArgs
        {
            public VisibilityEventArgs(int p0) { P0 = p0; }

            public int P0 { get; }
        }

        [Register("mono/com/google/android/exoplayer2/ui/PlayerControlView_VisibilityListenerImplementor")]
        internal sealed partial class IVisibilityListenerImplementor : Java.Lang.Object, IVisibilityListener
        {
            readonly object sender;

            public IVisibilityListenerImplementor(object sender) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                SetHandle(JNIEnv.StartCreateInstance("mono/com/google/android/exoplayer2/ui/PlayerControlView_VisibilityListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef);
                this.sender = sender;
            }

            public EventHandler<VisibilityEventArgs>? Handler;

            public void OnVisibilityChange(int p0) => Handler?.Invoke(sender, new VisibilityEventArgs(p0));
        }
    }

    [Register("com/google/android/exoplayer2/ui/AspectRatioFrameLayout", DoNotGenerateAcw = true)]
    public sealed partial class AspectRatioFrameLayout : FrameLayout
    {
        public const int ResizeModeFit = 0;
        public const int ResizeModeFill = 3;

        /// <summary>
        /// Only an internal handle constructor exists here, whereas ExoPlayer's
        /// AspectRatioFrameLayout has public constructors taking a Context. This stub also has no
        /// setter for the resize mode that these constants name.
        /// </summary>
        internal AspectRatioFrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/ui/DefaultTimeBar", DoNotGenerateAcw = true)]
    public partial class DefaultTimeBar : View
    {
        /// <summary>
        /// DefaultTimeBar has only its handle constructor and no members here, while ExoPlayer's
        /// time bar has public constructors and position, duration and listener methods.
        /// </summary>
        protected DefaultTimeBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/google/android/exoplayer2/ui/DefaultTrackNameProvider", DoNotGenerateAcw = true)]
    public partial class DefaultTrackNameProvider : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/android/exoplayer2/ui/DefaultTrackNameProvider", typeof(DefaultTrackNameProvider));

        public override JniPeerMembers JniPeerMembers => _members;

        protected DefaultTrackNameProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public DefaultTrackNameProvider(Resources? resources) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            => SetHandle(Jni.New(this, _members, "(Landroid/content/res/Resources;)V", resources), JniHandleOwnership.TransferLocalRef);

        public virtual string? GetTrackName(Format? format) => Jni.String(_members, this, "getTrackName.(Lcom/google/android/exoplayer2/Format;)Ljava/lang/String;", format);
    }
}
