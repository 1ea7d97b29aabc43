// Stand-in for MvvmCross (Android views): fragments and dialog fragments bound to a view model (set
// by the code that makes them, or by the presenter for a dialog); BindingInflate inflates through
// their activity's layout inflater.
using System;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    public interface IMvxFragmentView : IMvxBindingContextOwner, IMvxView
    {
    }

    /// <summary>The layout inflater of the activity a fragment is in, read when a layout is inflated.</summary>
    internal sealed class MvxFragmentLayoutInflaterHolder : IMvxLayoutInflaterHolder
    {
        private readonly AndroidX.Fragment.App.Fragment _fragment;

        public MvxFragmentLayoutInflaterHolder(AndroidX.Fragment.App.Fragment fragment) => _fragment = fragment;

        public LayoutInflater LayoutInflater => _fragment.Activity.LayoutInflater;
    }

    /// <summary>
    /// This stub overrides none of the fragment lifecycle methods, so the view model gets no
    /// ViewAppearing, ViewAppeared, ViewDisappearing or ViewDisappeared calls from it. MvvmCross's
    /// fragment forwards these lifecycle steps to its view model.
    /// </summary>
    public class MvxFragment : AndroidX.Fragment.App.Fragment, IMvxFragmentView
    {
        public MvxFragment() => BindingContext = new MvxAndroidBindingContext(new MvxFragmentLayoutInflaterHolder(this));

        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            => BindingContext = new MvxAndroidBindingContext(new MvxFragmentLayoutInflaterHolder(this));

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
    }

    public class MvxFragment<TViewModel> : MvxFragment, IMvxView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public MvxFragment() { }

        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new TViewModel ViewModel
        {
            get => base.ViewModel as TViewModel;
            set => base.ViewModel = value;
        }
    }

    public class MvxDialogFragment : AppCompatDialogFragment, IMvxFragmentView
    {
        public MvxDialogFragment() => BindingContext = new MvxAndroidBindingContext(new MvxFragmentLayoutInflaterHolder(this));

        protected MvxDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            => BindingContext = new MvxAndroidBindingContext(new MvxFragmentLayoutInflaterHolder(this));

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
    }

    public class MvxDialogFragment<TViewModel> : MvxDialogFragment, IMvxView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public MvxDialogFragment() { }

        protected MvxDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new TViewModel ViewModel
        {
            get => base.ViewModel as TViewModel;
            set => base.ViewModel = value;
        }
    }
}
