/*
 * Code-behind for a XAML-compiled page built on BarContentPage; it only loads its markup and adds
 * no logic of its own.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvxStandardTemplate.CustomViews;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LivePhotoWallPage : BarContentPage
    {
        public LivePhotoWallPage()
        {
            // Builds the controls declared in the XAML; named element fields stay null until this
            // call runs.
            InitializeComponent();
        }
    }
}
