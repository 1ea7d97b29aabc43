/*
 * Code-behind for a video detail page. Tapping the description expands or collapses it while a
 * caret rotates, and two Lottie animation views set their visual state before running the favorite
 * and vote commands on the VideoInfoViewModel.
 */
using Lottie.Forms;
using MvxStandardTemplate.Core;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.ViewModels;
using Plugin.Share;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Video
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoInfoPage : BarContentPage
    {
        public VideoInfoPage()
        {
            InitializeComponent();
        }
        async void LabDes_Tapped(object sender, EventArgs e)
        {

            // Nothing toggles while the caret is hidden; each rotation is awaited, so the line
            // limit changes only after the caret finishes turning.
            if (caretDown.IsVisible)
            {

                // Any limit other than 3 counts as expanded, so the next tap collapses it back to
                // three lines.
                if (detailLabel.MaxLines == 3)
                {
                    await caretDown.RotateTo(180);
                    detailLabel.MaxLines = 0;
                }
                else
                {
                    await caretDown.RotateTo(0);
                    detailLabel.MaxLines = 3;
                }
            }

        }

        void Lvfavorite_OnClick(object sender, EventArgs e)
        {
            var vm = ViewModel as VideoInfoViewModel;
            // Logged-out users get the command without any animation change.
            if (!AppConstants.AppSettings.HasLogined)
            {
                vm.FavoriteCommand.Execute();
                return;
            }
            // Favorited is read before the command runs, so it is the old state: true rewinds the
            // animation, false plays it.
            if (vm.Favorited)
                lvfavorite.Progress = 0;
            else
                lvfavorite.PlayAnimation();

            vm.FavoriteCommand.Execute();
        }

        void LvVote_OnClick(object sender, EventArgs e)
        {
            var vm = ViewModel as VideoInfoViewModel;
            if (!AppConstants.AppSettings.HasLogined)
            {
                vm.RaiseCommand.Execute();
                return;
            }
            // Same flow as favoriting, keyed on Raised.
            if (vm.Raised)
                lvVote.Progress = 0;
            else
                lvVote.PlayAnimation();

            vm.RaiseCommand.Execute();
        }
    }
}
