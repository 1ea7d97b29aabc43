using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace MvxStandardTemplate.Pages.Live
{
    /// <summary>
    /// A popup page bound to a view model, so MvvmCross can show the popups (sign-up forms,
    /// conference menu) as views. The view model is told when the popup appears and disappears.
    /// </summary>
    public class MvxPopupView : PopupPage, IMvxPage
    {
        public static readonly BindableProperty ViewModelProperty = BindableProperty.Create(
            nameof(ViewModel), typeof(IMvxViewModel), typeof(MvxPopupView), null,
            propertyChanged: (page, oldValue, newValue) => ((MvxPopupView)page).BindingContext = newValue);

        public object DataContext
        {
            get => BindingContext;
            set => BindingContext = value;
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set
            {
                DataContext = value;
                SetValue(ViewModelProperty, value);
            }
        }

        public bool HasNavigationBar
        {
            get => NavigationPage.GetHasNavigationBar(this);
            set => NavigationPage.SetHasNavigationBar(this, value);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MvxPageLifecycle.Appearing(this);
            MvxPageLifecycle.Appeared(this);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MvxPageLifecycle.Disappearing(this);
            MvxPageLifecycle.Disappeared(this);
        }
    }
}
