/*
 * Code-behind for a Xamarin.Forms list cell whose layout comes from its build-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
	[global::Xamarin.Forms.Xaml.XamlCompilation(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class ThumbnailCardViewCell : ViewCell
	{
		public ThumbnailCardViewCell()
		{
			// Builds the XAML-declared content; it must run before that content is used.
			InitializeComponent();
		}
	}
}
