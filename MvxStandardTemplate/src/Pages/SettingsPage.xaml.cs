/*
 * Code-behind for a settings page whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
 
 
namespace MvxStandardTemplate.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SettingsPage : MvxStandardTemplate.CustomViews.BarContentPage
	{	
		public SettingsPage ()
		{
			// Builds the XAML-declared controls, which must exist before any code uses them.
			InitializeComponent ();
		}
	}
}
