using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveChatPage : MvxStandardTemplate.CustomViews.BarContentPage
    {
    }
}
