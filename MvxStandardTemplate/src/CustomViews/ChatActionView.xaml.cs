/*
 * Code-behind for a XAML-compiled StackLayout; its constructor only builds the children declared
 * in markup.
 */
using FFImageLoading.Forms;
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChatActionView : StackLayout
	{
		public ChatActionView()
		{
         
			// Loads the compiled XAML; x:Name fields stay null until this runs.
			InitializeComponent();

        }


    }
}
