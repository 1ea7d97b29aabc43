/*
 * Builds the recommend page, taking its view model from the page's data context before loading the
 * compiled XAML layout.
 */
using FFImageLoading.Transformations;
using MvvmCross.ViewModels;
using MvvmCross.Forms.Presenters;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.ViewModels;
using Newtonsoft.Json;

namespace MvxStandardTemplate.Pages.Tag
{
    [XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class RecommendPage : BarContentPage
    {
		public RecommendPage ()
		{
            
            // The as cast gives null instead of throwing when the data context is not a
            // RecommendView.
            ViewModel = this.DataContext as RecommendView;
            InitializeComponent();
		}
	}
}
