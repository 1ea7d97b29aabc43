/*
 * Code-behind for a Xamarin.Forms list cell whose layout comes from its compiled XAML.
 */
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HeroCardViewCell : ViewCell
    {
        public HeroCardViewCell()
        {
            // Builds the cell's views from the XAML, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
