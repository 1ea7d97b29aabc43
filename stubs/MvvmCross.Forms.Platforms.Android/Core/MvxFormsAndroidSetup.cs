// Stand-in for MvvmCross.Forms (Android): the setup of a Forms app on Android. Over the Forms setup
// it registers the Android platform services (main-thread dispatcher, top activity, view model
// hand-over to activities), maps view models to the Android views of AndroidViewAssemblies, fills the
// value converter registry, and makes the presenter (Forms pages, else Android views). Its
// FormsApplication runs Forms.Init first if no activity has, and is made Application.Current. An app's
// setup registers its platform services in InitializeLastChance (after the MvvmCross app's
// Initialize) and may replace CreateViewPresenter.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MvvmCross.Converters;
using MvvmCross.Core;
using MvvmCross.Forms.Core;
using MvvmCross.Forms.Platforms.Android.Presenters;
using MvvmCross.Forms.Presenters;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using XApplication = Xamarin.Forms.Application;

namespace MvvmCross.Forms.Platforms.Android.Core
{
    public interface IMvxFormsAndroidSetup
    {
        XApplication FormsApplication { get; }
    }

    public abstract class MvxFormsAndroidSetup<TApplication, TFormsApplication> : MvxFormsSetup<TApplication, TFormsApplication>, IMvxFormsAndroidSetup
        where TApplication : class, IMvxApplication
        where TFormsApplication : XApplication, new()
    {
        public override XApplication FormsApplication
        {
            get
            {
                if (!Xamarin.Forms.Forms.IsInitialized)
                {
                    var activity = Mvx.IoCProvider?.Resolve<IMvxAndroidCurrentTopActivity>().Activity;
                    Xamarin.Forms.Forms.Init(activity ?? global::Android.App.Application.Context, null);
                }
                var application = base.FormsApplication;
                if (XApplication.Current != application)
                    XApplication.Current = application;
                return application;
            }
        }

        /// <summary>Where the Android views (activities, fragments, dialogs) are; by default the setup's own assembly.</summary>
        protected virtual IEnumerable<Assembly> AndroidViewAssemblies => new[] { GetType().Assembly };

        protected virtual IEnumerable<Assembly> ValueConverterAssemblies => new[] { GetType().Assembly, typeof(TApplication).Assembly }.Distinct();

        /// <summary>The activity the Forms pages are shown in (brought to the front to show one), if the app has one.</summary>
        protected virtual Type FormsActivityType => null;

        protected override void InitializePlatformServices(IMvxIoCProvider ioc)
        {
            base.InitializePlatformServices(ioc);
            MvxAndroidSetupHelper.InitializePlatformServices(ioc);
        }

        protected override void InitializeViewLookup(IMvxViewsContainer container)
        {
            base.InitializeViewLookup(container);
            MvxAndroidSetupHelper.InitializeViewLookup(container, AndroidViewAssemblies);
        }

        protected override void InitializeLastChance(IMvxIoCProvider ioc)
        {
            var registry = new MvxValueConverterRegistry();
            ioc.RegisterSingleton<IMvxValueConverterRegistry>(registry);
            ioc.RegisterSingleton<IMvxValueConverterLookup>(registry);
            FillValueConverters(registry);
            base.InitializeLastChance(ioc);
        }

        protected virtual void FillValueConverters(IMvxValueConverterRegistry registry) => registry.Fill(ValueConverterAssemblies);

        protected override IMvxViewPresenter CreateViewPresenter()
            => new MvxFormsAndroidViewPresenter(AndroidViewAssemblies, new MvxFormsPagePresenter(GetViewAssemblies()), () => FormsApplication)
            {
                FormsActivityType = FormsActivityType
            };
    }
}
