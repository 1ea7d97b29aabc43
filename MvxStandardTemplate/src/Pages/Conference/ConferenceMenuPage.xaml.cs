/*
 * Code-behind for a popup page that MvvmCross presents modally, without a navigation page around
 * it, and that slides in from the left and out to the right.
 */
using MvxStandardTemplate.ViewModels;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Conference
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvvmCross.Forms.Presenters.Attributes.MvxModalPresentation(Animated = true, WrapInNavigationPage = false)]
    public partial class ConferenceMenuPage : Live.MvxPopupView
    {
        public ConferenceMenuPage()
        {
            InitializeComponent();

            // Turns animation on so that the move animation set below is played.
            this.IsAnimationEnabled = true;
            // Entry and exit each take 250 milliseconds.
            this.Animation = new MoveAnimation
            {
                PositionIn = MoveAnimationOptions.Left,
                PositionOut = MoveAnimationOptions.Right,
                DurationIn = 250u,
                DurationOut = 250u
            };

        }
    }
}
