/*
 * Code-behind for a compiled-XAML page derived from BarContentPage; it only loads its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Me {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MineMessagePage : CustomViews.BarContentPage {
        public MineMessagePage() {
            // Builds the XAML-defined content; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
