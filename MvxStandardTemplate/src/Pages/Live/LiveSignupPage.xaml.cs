/*
 * Defines a modal popup page, not wrapped in a navigation page, that slides up from the bottom
 * edge and back down, each way taking 250 milliseconds.
 */
using Rg.Plugins.Popup.Animations;
using Rg.Plugins.Popup.Enums;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvvmCross.Forms.Presenters.Attributes.MvxModalPresentationAttribute(WrapInNavigationPage = false, Animated = true)]
    public partial class LiveSignupPage : MvxPopupView
	{
		public LiveSignupPage ()
		{
			InitializeComponent ();
            // Without this flag the popup library skips the move animation assigned below.
            IsAnimationEnabled = true;

            Animation = new MoveAnimation
            {
                DurationIn = 250,
                DurationOut = 250,
                PositionIn = MoveAnimationOptions.Bottom,
                PositionOut = MoveAnimationOptions.Bottom
            };
        }
    }
}
