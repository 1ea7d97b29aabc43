/*
 * Application class for the Xamarin.Forms side, built on MvvmCross; the constructor only loads its
 * compiled XAML markup.
 */
using MvvmCross.Forms.Core;
using MvxStandardTemplate.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormsApp : MvxFormsApplication
    {
        public FormsApp() => InitializeComponent();
    }
}
