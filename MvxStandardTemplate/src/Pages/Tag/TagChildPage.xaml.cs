/*
 * Code-behind for a XAML page deriving from BarContentPage, compiled at build time.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Tag
{
    [XamlCompilation ( XamlCompilationOptions.Compile ) ]
	public partial class TagChildPage : BarContentPage
    {
        public TagChildPage ( )
		{
			// Builds the page's elements from its XAML; run this before touching named elements.
			InitializeComponent ( ) ;
		}
    }
}
