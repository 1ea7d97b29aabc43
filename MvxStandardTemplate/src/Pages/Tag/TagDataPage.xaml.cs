/*
 * Picks the collection view's header each time the binding context changes, using a Banner header
 * when the TagDataViewModel's IsShowBanner flag is set and no header otherwise.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.ViewModels;

namespace MvxStandardTemplate.Pages.Tag
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TagDataPage : BarContentPage
    {
        public TagDataPage()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // The DataTemplate is built from the Banner type, so each header it creates is a new
            // Banner instance.
            if ((ViewModel as TagDataViewModel).IsShowBanner)
                collectionView.HeaderTemplate = new DataTemplate(typeof(Banner));
            else
                collectionView.Header = null;
        }
    }
}
