/*
 * Code-behind for a Xamarin.Forms content view whose layout is declared in XAML and compiled at
 * build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TelvalinThirdLoginView : ContentView
    {
        public TelvalinThirdLoginView()
        {
            // Builds the elements declared in the XAML, so named child elements exist only after
            // this call.
            InitializeComponent();
        }
    }
}
