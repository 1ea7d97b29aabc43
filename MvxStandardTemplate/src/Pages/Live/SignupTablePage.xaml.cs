/*
 * Sets up a modal popup page, shown without a navigation wrapper, that loads its compiled XAML and
 * then slides in from the bottom and back out.
 */
using System.Runtime.CompilerServices;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxModalPresentation(WrapInNavigationPage = false, Animated = true)]
    public partial class SignupTablePage : MvxPopupView
    {

        public SignupTablePage()
        {
            InitializeComponent();
            IsAnimationEnabled = true;
            // Durations are in milliseconds, so each slide takes 250 ms, and using Bottom for both
            // directions makes the popup leave the way it came.
            Animation = new MoveAnimation
            {
                PositionIn = MoveAnimationOptions.Bottom,
                PositionOut = MoveAnimationOptions.Bottom,
                DurationIn = 250,
                DurationOut = 250,
            };

        }
    }
}
