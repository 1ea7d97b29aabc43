/*
 * Code-behind for a page derived from BarContentPage, whose layout comes from XAML compiled at
 * build time.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Xamarin.Forms.Xaml.Extensions;
using Xamarin.Forms.Xaml.Internals;

namespace MvxStandardTemplate.Pages.Me
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MineVideoPage : BarContentPage
	{
		public MineVideoPage ()
		{
			// Builds the view tree declared in the XAML; controls named there stay unset until
			// this call returns.
			InitializeComponent ();
		}
	}
}
