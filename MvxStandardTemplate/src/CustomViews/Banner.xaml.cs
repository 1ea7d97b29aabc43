/*
 * Content view whose layout lives in compiled XAML, loaded when the constructor calls
 * InitializeComponent.
 */
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Banner : ContentView
    {
        public Banner()
        {
            InitializeComponent();
        }
    }
}
