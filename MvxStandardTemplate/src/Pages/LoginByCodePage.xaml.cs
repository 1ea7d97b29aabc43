/*
 * Code-behind for a BarContentPage whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvxStandardTemplate.Converters;

namespace MvxStandardTemplate.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginByCodePage : CustomViews.BarContentPage
    {
        public LoginByCodePage()
        {
            // Builds the XAML-defined content; named elements are null until this call runs.
            InitializeComponent();
        }
    }
}
