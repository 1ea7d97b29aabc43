// Stand-in for MvvmCross.DroidX.Material: a Material bottom sheet shown as a dialog fragment, bound to
// a view model (set by the presenter); BindingInflate inflates through its activity's inflater.
using System;
using Android.Runtime;
using Android.Views;
using Google.Android.Material.BottomSheet;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.DroidX.Material
{
    public class MvxBottomSheetDialogFragment : BottomSheetDialogFragment, IMvxFragmentView, IMvxLayoutInflaterHolder
    {
        public MvxBottomSheetDialogFragment() => BindingContext = new MvxAndroidBindingContext(this);

        protected MvxBottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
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

        LayoutInflater IMvxLayoutInflaterHolder.LayoutInflater => Activity.LayoutInflater;
    }

    public class MvxBottomSheetDialogFragment<TViewModel> : MvxBottomSheetDialogFragment, IMvxView<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public MvxBottomSheetDialogFragment() { }

        protected MvxBottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public new TViewModel ViewModel
        {
            get => base.ViewModel as TViewModel;
            set => base.ViewModel = value;
        }
    }
}
