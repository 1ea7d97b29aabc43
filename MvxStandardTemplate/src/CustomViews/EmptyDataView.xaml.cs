/*
 * Builds a XAML-defined content view, then sizes its lottieView to a square from one shared
 * constant.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmptyDataView : ContentView
    {
        public EmptyDataView()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates lottieView.
            lottieView.HeightRequest = AppConstants.AppTemplate.LottieViewSize;
            lottieView.WidthRequest = AppConstants.AppTemplate.LottieViewSize;
        }
    }
}
