// Stand-in for MvvmCross: the setup that a platform derives from. It makes the IoC, registers the
// framework services and the platform's presenter, creates the app and calls its Initialize; StartApp
// then runs the registered IMvxAppStart.
using System;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Core
{
    public abstract class MvxSetup
    {
        private static Func<MvxSetup> _createSetup;
        private static MvxSetup _instance;

        /// <summary>Names the setup type that Instance() creates (for a platform's start code).</summary>
        public static void RegisterSetupType<TMvxSetup>() where TMvxSetup : MvxSetup, new()
            => _createSetup = () => new TMvxSetup();

        public static MvxSetup Instance()
            => _instance ?? (_instance = _createSetup?.Invoke() ?? throw new InvalidOperationException("No setup type registered"));

        internal static void ClearInstance()
        {
            _instance = null;
            _createSetup = null;
        }

        public bool IsInitialized { get; private set; }

        /// <summary>Runs Initialize once.</summary>
        public void EnsureInitialized()
        {
            if (IsInitialized)
                return;
            IsInitialized = true;
            Initialize();
        }

        protected virtual void Initialize()
        {
            _instance = _instance ?? this;
            var ioc = MvxIoCProvider.Initialize();
            InitializePlatformServices(ioc);
            var views = new MvxViewsContainer();
            ioc.RegisterSingleton<IMvxViewsContainer>(views);
            InitializeViewLookup(views);
            ioc.RegisterSingleton<IMvxViewModelLoader>(new MvxViewModelLoader());
            ioc.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService(ioc.Resolve<IMvxViewModelLoader>()));
            ioc.RegisterSingleton<IMvxViewPresenter>(CreateViewPresenter);
            var app = CreateApp();
            ioc.RegisterSingleton(app);
            app.Initialize();
            InitializeLastChance(ioc);
        }

        protected abstract IMvxApplication CreateApp();

        /// <summary>Built on first navigation.</summary>
        protected abstract IMvxViewPresenter CreateViewPresenter();

        /// <summary>For the platform's services, e.g. its IMvxMainThreadAsyncDispatcher.</summary>
        protected virtual void InitializePlatformServices(IMvxIoCProvider ioc) { }

        /// <summary>For the platform's view model -> view map.</summary>
        protected virtual void InitializeViewLookup(IMvxViewsContainer container) { }

        /// <summary>Runs after the app's Initialize: registrations that the app's may not replace.</summary>
        protected virtual void InitializeLastChance(IMvxIoCProvider ioc) { }

        /// <summary>Runs the app start registered by the app (RegisterCustomAppStart).</summary>
        public virtual void StartApp(object hint = null)
        {
            EnsureInitialized();
            Mvx.IoCProvider.Resolve<IMvxAppStart>().Start(hint);
        }
    }

    public abstract class MvxSetup<TApplication> : MvxSetup where TApplication : class, IMvxApplication
    {
        protected override IMvxApplication CreateApp() => Mvx.IoCProvider.IoCConstruct<TApplication>();
    }
}
