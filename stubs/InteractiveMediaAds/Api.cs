// Stand-in for the IMA SDK binding (Com.Google.Ads.Interactivemedia.V3.Api, .Api.Player): the SDK
// factory, its settings and the ad player callback. Plain: no ads are requested; calls are
// recorded in Java.Interop.JniRuntimeLog.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Ads.Interactivemedia.V3.Api
{
    [Register("com/google/ads/interactivemedia/v3/api/ImaSdkFactory", DoNotGenerateAcw = true)]
    public partial class ImaSdkFactory : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ads/interactivemedia/v3/api/ImaSdkFactory", typeof(ImaSdkFactory));

        public override JniPeerMembers JniPeerMembers => _members;

        protected ImaSdkFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static unsafe ImaSdkFactory? Instance
            => GetObject<ImaSdkFactory>(_members.StaticMethods.InvokeObjectMethod("getInstance.()Lcom/google/ads/interactivemedia/v3/api/ImaSdkFactory;", null).Handle, JniHandleOwnership.TransferLocalRef);

        public virtual unsafe ImaSdkSettings? CreateImaSdkSettings()
            => GetObject<ImaSdkSettings>(_members.InstanceMethods.InvokeVirtualObjectMethod("createImaSdkSettings.()Lcom/google/ads/interactivemedia/v3/api/ImaSdkSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("com/google/ads/interactivemedia/v3/api/ImaSdkSettings", DoNotGenerateAcw = true)]
    public abstract partial class ImaSdkSettings : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/ads/interactivemedia/v3/api/ImaSdkSettings", typeof(ImaSdkSettings));

        public override JniPeerMembers JniPeerMembers => _members;

        protected ImaSdkSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual unsafe string? Language {
            get => JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getLanguage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            set {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(JNIEnv.NewString(value));
                _members.InstanceMethods.InvokeAbstractVoidMethod("setLanguage.(Ljava/lang/String;)V", this, __args);
            }
        }
    }

    [Register("com/google/ads/interactivemedia/v3/api/ImaSdkSettings", DoNotGenerateAcw = true)]
    internal partial class ImaSdkSettingsInvoker : ImaSdkSettings
    {
        public ImaSdkSettingsInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Com.Google.Ads.Interactivemedia.V3.Api.Player
{
    [Register("com/google/ads/interactivemedia/v3/api/player/VideoAdPlayer$VideoAdPlayerCallback", "", "Com.Google.Ads.Interactivemedia.V3.Api.Player.IVideoAdPlayerVideoAdPlayerCallbackInvoker")]
    public partial interface IVideoAdPlayerVideoAdPlayerCallback : IJavaObject, IJavaPeerable
    {
        void OnBuffering();
        void OnEnded();
        void OnError();
        void OnLoaded();
        void OnPause();
        void OnPlay();
        void OnResume();
        void OnVolumeChanged(int p0);
    }
}
