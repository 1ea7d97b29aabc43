/*
 * Code-behind for a page that expands or collapses a detail label when tapped, and on iOS asks its
 * view model to fetch real-time data each time the page appears. The view model is cached when the
 * binding context changes, so OnAppearing does nothing until a LiveInfoViewModel is set.
 */
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.ViewModels;
using System;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveInfoPage : BarContentPage
    {
        /// <summary>
        /// Null until the binding context yields a LiveInfoViewModel, and refreshed on every
        /// context change.
        /// </summary>
        LiveInfoViewModel vm;

        public LiveInfoPage()
        {
            InitializeComponent();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            FullScreen = false;
        }

        async void TapGestureRecognizer_Tapped(System.Object sender, System.EventArgs e)
        {
            // Taps do nothing while the caret is hidden.
            if (!caretDown.IsVisible) return;
            // if max lines is 0, there is no limit, so 3 is collapsred.
            if (detailLabel.MaxLines == 3)
            {
                // The 250 ms rotation is awaited, so the caret finishes turning before the text
                // expands; 180 degrees marks expanded and 0 marks collapsed.
                await caretDown.RotateTo(180, 250);
                detailLabel.MaxLines = 0;
            }
            else
            {
                await caretDown.RotateTo(0, 250);
                detailLabel.MaxLines = 3;
            }
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // The as cast leaves vm null for any other view model type, which makes OnAppearing
            // return early.
            vm = ViewModel as LiveInfoViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (vm == null) return;

            // Only iOS fetches here; on other platforms this method triggers no fetch.
            if (Device.RuntimePlatform == Device.iOS)
            {
                vm.GetRealTimes();
            }
        }
    }
}
