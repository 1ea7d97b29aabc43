/*
 * Code-behind for a XAML-compiled page deriving from BarContentPage; the constructor only loads
 * its markup.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.News
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewsAudioPage : BarContentPage
	{
		public NewsAudioPage ()
		{
			InitializeComponent ();
		}
	}
}
