namespace MvxStandardTemplate.CustomViews.Login {
    using FontAwesome;

    using MvxStandardTemplate.Converters;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("CustomViews\\Login\\VelmeNixThirdLoginView.xaml")]
    public partial class VelmeNixThirdLoginView : ContentView {
        /// <summary>
        /// Bindings resolve against an inherited BindingContext exposing LoginCommand, Allowed,
        /// AlertMessage and both tap commands.
        /// </summary>
        public VelmeNixThirdLoginView() {
            this.InitializeComponent();
        }
    }
}
