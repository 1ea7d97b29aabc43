/*
 * Code-behind for a BarContentPage whose constructor only builds the view declared in its XAML
 * markup.
 */
using Acr.UserDialogs;
using MvvmCross.Forms.Views;
using MvxStandardTemplate.CustomViews;
using Plugin.Media;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Plugin.Connectivity;
using Xamarin.Forms;

namespace MvxStandardTemplate.Pages
{
    public partial class RegisterEmailPage : BarContentPage
    {
        public RegisterEmailPage()
        {
            // Loads the XAML layout; named elements from the markup are usable only after this
            // call.
            InitializeComponent();
        }
    }
}
