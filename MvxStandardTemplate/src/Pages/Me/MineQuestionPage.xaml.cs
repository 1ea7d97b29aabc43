/*
 * Code-behind for a BarContentPage whose layout comes from its build-compiled XAML.
 */
using FFImageLoading.Transformations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Me
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MineQuestionPage : CustomViews.BarContentPage
    {
        public MineQuestionPage()
        {
            // Creates the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
