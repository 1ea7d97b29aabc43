// Stand-in for MvvmCross.Forms (Android views): the activity the Forms app runs in. OnCreate makes sure
// the setup has run, takes its view model (as MvxActivity does), runs Forms.Init, loads the setup's
// Forms application and starts the MvvmCross app (IMvxAppStart) unless it has started; its
// lifecycle reaches its view model as MvxActivity's does. The four-argument form registers the setup
// type, so it can be the first activity.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Core;
using MvvmCross.Forms.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Xamarin.Forms.Platform.Android;
using XApplication = Xamarin.Forms.Application;

namespace MvvmCross.Forms.Platforms.Android.Views
{
    public class MvxFormsAppCompatActivity : FormsAppCompatActivity, IMvxAndroidView, IMvxLayoutInflaterHolder
    {
        public MvxFormsAppCompatActivity() => BindingContext = new MvxAndroidBindingContext(this);

        protected MvxFormsAppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            => BindingContext = new MvxAndroidBindingContext(this);

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext.DataContext;
            set => BindingContext.DataContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set => DataContext = value;
        }

        /// <summary>The view model type this activity shows when started without a presenter request (none by default).</summary>
        protected virtual Type ViewModelType => null;

        protected override void OnCreate(Bundle bundle)
        {
            MvxAndroidSetupSingleton.EnsureInitialized();
            if (ViewModel == null)
                ViewModel = Mvx.IoCProvider.Resolve<IMvxAndroidViewModelLoader>().Load(Intent, null, ViewModelType);
            // Unlike MvxActivity, which calls ViewModel.ViewCreated once its view is created, this
            // stub never calls it.
            base.OnCreate(bundle);
            InitializeForms(bundle);
            RunAppStart(bundle);
        }

        public virtual void InitializeForms(Bundle bundle)
        {
            Xamarin.Forms.Forms.Init(this, bundle);
            LoadApplication(MvxSetup.Instance() is IMvxFormsAndroidSetup setup ? setup.FormsApplication : XApplication.Current);
        }

        protected virtual void RunAppStart(Bundle bundle)
        {
            if (Mvx.IoCProvider.TryResolve(out IMvxAppStart appStart) && !appStart.IsStarted)
                appStart.Start(GetAppStartHint(bundle));
        }

        protected virtual object GetAppStartHint(object hint = null) => hint;

        protected override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        protected override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        protected override void OnPause()
        {
            base.OnPause();
            ViewModel?.ViewDisappearing();
        }

        protected override void OnStop()
        {
            base.OnStop();
            ViewModel?.ViewDisappeared();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            ViewModel?.ViewDestroy(IsFinishing);
        }
    }

    public class MvxFormsAppCompatActivity<TViewModel> : MvxFormsAppCompatActivity, IMvxView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public MvxFormsAppCompatActivity() { }

        protected MvxFormsAppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new TViewModel ViewModel
        {
            get => base.ViewModel as TViewModel;
            set => base.ViewModel = value;
        }

        protected override Type ViewModelType => typeof(TViewModel);
    }

    public class MvxFormsAppCompatActivity<TMvxAndroidSetup, TApplication, TFormsApplication, TViewModel> : MvxFormsAppCompatActivity<TViewModel>
        where TMvxAndroidSetup : MvxFormsAndroidSetup<TApplication, TFormsApplication>, new()
        where TApplication : class, IMvxApplication
        where TFormsApplication : XApplication, new()
        where TViewModel : class, IMvxViewModel
    {
        public MvxFormsAppCompatActivity() => MvxSetup.RegisterSetupType<TMvxAndroidSetup>();

        protected MvxFormsAppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            => MvxSetup.RegisterSetupType<TMvxAndroidSetup>();
    }
}
