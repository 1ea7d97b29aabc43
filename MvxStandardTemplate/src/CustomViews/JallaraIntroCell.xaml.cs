/*
 * A Xamarin.Forms content view whose layout is defined entirely in its build-time-compiled XAML,
 * with no added behavior.
 */
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JallaraIntroCell : ContentView
    {
        public JallaraIntroCell()
        {
            // Builds the XAML-defined children; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
