using MvxStandardTemplate.CustomViews;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages
{
    /// <summary>
    /// The text input that InputCommentViewModel is shown on (comments, questions, answers, edits):
    /// publishing or cancelling closes it with the text.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InputCommentPage : BarContentPage
    {
        public InputCommentPage()
        {
            InitializeComponent();
        }
    }
}
