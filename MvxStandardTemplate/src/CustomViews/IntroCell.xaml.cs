/*
 * Reusable Xamarin.Forms view whose layout is declared in its paired XAML, compiled at build time.
 */
using FFImageLoading.Forms;
using MvxStandardTemplate.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalletraIntroCell : ContentView
    {
        public CalletraIntroCell()
        {
            // Builds the XAML-declared children; without this call the view renders empty.
            InitializeComponent();
        }
    }
}
