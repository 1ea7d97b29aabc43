/*
 * Intro cell whose logo height scales with screen width.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TelvalinIntroCell : ContentView
    {
        public TelvalinIntroCell()
        {
            InitializeComponent();
            var width = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
            // The width is in device-independent units, and the height keeps a 750:595 ratio. For
            // example, 1080 px at density 3 gives 360, so the height is 285.6.
            logo.HeightRequest = 595 * width / 750;
        }
    }
}
