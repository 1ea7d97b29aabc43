/*
 * A reusable Xamarin.Forms view whose layout is defined in XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegisterWhiteLabelPage : ContentView
    {
        public RegisterWhiteLabelPage()
        {
            // Builds the XAML-defined controls; named elements are usable only after this call.
            InitializeComponent();
        }
    }
} 
