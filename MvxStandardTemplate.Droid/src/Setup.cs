using System;
using MvvmCross.Forms.Platforms.Android.Core;
using MvvmCross.Forms.Presenters;
using MvvmCross.IoC;
using MvvmCross.Presenters;
using MvxStandardTemplate.Droid.Services;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.Droid
{
    /// <summary>
    /// Joins the MvvmCross app (MvxApp) to the Forms app (App) on Android. MvxApp registers only
    /// the shared services, so the platform services that this head implements are registered
    /// here, after it. The value converters of Converters/ are registered by the base, from this
    /// assembly; views are shown by HybridViewPresenter, Forms pages in MainActivity.
    /// </summary>
    public class Setup : MvxFormsAndroidSetup<MvxApp, App>
    {
        protected override Type FormsActivityType => typeof(MainActivity);

        protected override void InitializeLastChance(IMvxIoCProvider iocProvider)
        {
            base.InitializeLastChance(iocProvider);
            iocProvider.LazyConstructAndRegisterSingleton<IDeviceService, DeviceService>();
            iocProvider.LazyConstructAndRegisterSingleton<IPushService, PushService>();
            iocProvider.LazyConstructAndRegisterSingleton<IPayService, PayService>();
            iocProvider.LazyConstructAndRegisterSingleton<ITXLiveService, TXLiveService>();
            iocProvider.LazyConstructAndRegisterSingleton<IPageFullScreen, PageFullScreen>();
            iocProvider.LazyConstructAndRegisterSingleton<IAudioRecoder, AudioRecoder>();
        }

        protected override IMvxViewPresenter CreateViewPresenter()
        {
            return new HybridViewPresenter(AndroidViewAssemblies, new MvxFormsPagePresenter(GetViewAssemblies()), () => FormsApplication)
            {
                FormsActivityType = FormsActivityType
            };
        }
    }
}
