/*
 * Builds the live chat page from its compiled XAML markup.
 */
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveChatPage : BarContentPage
    {
        public LiveChatPage()
        {
            // Named XAML elements stay null until this call creates them.
            InitializeComponent();
        }
    }
}
