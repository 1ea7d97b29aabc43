/*
 * Constructs the chat page and builds its view tree from the page's compiled XAML.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveChatPage : BarContentPage
    {
        public LiveChatPage()
        {
            // Builds the XAML layout; elements named in XAML stay null until this call runs.
            InitializeComponent();
        }
    }
}
