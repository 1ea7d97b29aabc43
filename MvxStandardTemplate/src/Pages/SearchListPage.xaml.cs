/*
 * Code-behind for a search list page that loads its XAML layout, then gives the element named
 * lottieView a square size from one shared template value.
 */
using MvvmCross.Forms.Pages;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Services;
using Plugin.Share;
using Plugin.Share.Abstractions;
using Plugin.Media;
using Plugin.Permissions.Abstractions;
using Plugin.Permissions;
using MvvmCross.Commands;
using MvvmCross.Base;
using static MvxStandardTemplate.AppConstants;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.Behaviors;
using MvxStandardTemplate.Helper;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchListPage : BarContentPage
    {
        public SearchListPage()
        {
            // This must run first, because it loads the XAML and assigns named elements such as
            // lottieView, which is null before this call.
            InitializeComponent();
            // Height and width use the same value, so the view stays square.
            lottieView.HeightRequest = AppTemplate.LottieViewSize;
            lottieView.WidthRequest = AppTemplate.LottieViewSize;
        }
    }
}
