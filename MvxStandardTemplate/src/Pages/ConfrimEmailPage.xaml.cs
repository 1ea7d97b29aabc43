/*
 * Code-behind for a Xamarin.Forms content view whose XAML markup is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvxStandardTemplate.Converters;

namespace MvxStandardTemplate.Pages {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ConfrimEmailPage : global::Xamarin.Forms.ContentView {
        
        public ConfrimEmailPage() {
            // Builds the child views declared in the companion XAML; without this call the view
            // stays empty.
            this.InitializeComponent();
        }
    }
}
