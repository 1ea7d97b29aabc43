/*
 * Code-behind for a build-time compiled XAML page that derives from BarContentPage and loads its
 * markup.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Me
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MineProfilePage : CustomViews.BarContentPage
    {
        public MineProfilePage()
        {
            // Creates the controls declared in the XAML; named elements are unset until it runs.
            InitializeComponent();
        }
    }
}
