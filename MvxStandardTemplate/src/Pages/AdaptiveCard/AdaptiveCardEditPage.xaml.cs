/*
 * Code-behind for a page built on BarContentPage, whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
namespace MvxStandardTemplate.Pages.AdaptiveCard
{
   [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
   public partial class AdaptiveCardEditPage : MvxStandardTemplate.CustomViews.BarContentPage
   {
      public AdaptiveCardEditPage ()
      {
         // Builds the XAML layout; named elements stay null until this call runs.
         InitializeComponent ();
      }
   }
}
