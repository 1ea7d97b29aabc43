/*
 * Code-behind for a page derived from BarContentPage; XamlCompilation compiles its markup at build
 * time, and the constructor only loads it.
 */
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdvertisingPage : BarContentPage
    {
        public AdvertisingPage()
        {
            InitializeComponent();
        }
    }
}
