/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MelmedexRegisterView : ContentView
    {
        public MelmedexRegisterView()
        {
            // Builds the children declared in XAML, and named elements stay null until it runs.
            InitializeComponent();
        }

    }
}
