// Stand-in for MvvmCross (Android views): the activity bound to a view model. OnCreate takes the view
// model the presenter handed over in the starting Intent (or loads one of the activity's view model
// type when started otherwise); the activity's lifecycle reaches the view model as MvvmCross does
// (OnStart ViewAppearing, OnResume ViewAppeared, OnPause ViewDisappearing, OnStop ViewDisappeared,
// OnDestroy ViewDestroy). SetContentView(layout) inflates through the binding context.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Views
{
    public interface IMvxAndroidView : IMvxView, IMvxBindingContextOwner
    {
    }

    public abstract class MvxActivity : AppCompatActivity, IMvxAndroidView, IMvxLayoutInflaterHolder
    {
        protected MvxActivity() => BindingContext = new MvxAndroidBindingContext(this);

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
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
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        /// <summary>The view model type this activity shows (for an activity started without a presenter request).</summary>
        protected virtual Type ViewModelType => null;

        protected virtual void OnViewModelSet() { }

        public override void SetContentView(int layoutResID) => SetContentView(this.BindingInflate(layoutResID, null));

        protected override void OnCreate(Bundle bundle)
        {
            if (ViewModel == null)
            {
                MvxAndroidSetupSingleton.EnsureInitialized();
                ViewModel = Mvx.IoCProvider.Resolve<IMvxAndroidViewModelLoader>().Load(Intent, null, ViewModelType);
            }
            base.OnCreate(bundle);
        }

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
            BindingContext.ClearAllBindings();
        }
    }

    public abstract class MvxActivity<TViewModel> : MvxActivity, IMvxView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        protected MvxActivity() { }

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new TViewModel ViewModel
        {
            get => base.ViewModel as TViewModel;
            set => base.ViewModel = value;
        }

        protected override Type ViewModelType => typeof(TViewModel);
    }
}
