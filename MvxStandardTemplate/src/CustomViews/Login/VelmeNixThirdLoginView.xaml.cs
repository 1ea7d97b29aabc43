/*
 * Xamarin.Forms content view whose layout is declared in its companion XAML, compiled at build
 * time.
 */
namespace MvxStandardTemplate.CustomViews.Login {

    using MvxStandardTemplate.Converters;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VelmeNixThirdLoginView : ContentView {
        public VelmeNixThirdLoginView() {
            // Builds the elements declared in the XAML; without this call the view shows nothing.
            this.InitializeComponent();
        }
    }
}
