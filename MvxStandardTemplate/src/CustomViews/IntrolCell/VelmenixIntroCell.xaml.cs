/*
 * Code-behind for a XAML-compiled ContentView whose constructor just loads its markup-defined
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews.IntrolCell {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VelmenixIntroCell : ContentView {
        public VelmenixIntroCell() {
            // Builds the child views declared in the paired XAML; without this call the view stays
            // empty.
            InitializeComponent();
        }
    }
}
