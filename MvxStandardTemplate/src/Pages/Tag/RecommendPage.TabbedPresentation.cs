/*
 * Declares a page that MvvmCross shows as a unique tab with no history, wrapped in its own
 * navigation page, loading compiled XAML when constructed.
 */
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Tag
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[MvxTabbedPagePresentation(TabbedPosition.Relative, WrapInNavigationPage = true, Unique =true, NoHistory = true)]

	public partial class RecommendPage : BarContentPage
	{
		public RecommendPage ()
		{
			InitializeComponent ();
            // Sets an empty back-button title on pages pushed above this one inside its wrapping
            // navigation page.
            NavigationPage.SetBackButtonTitle(this, "");

        }
	}
}
