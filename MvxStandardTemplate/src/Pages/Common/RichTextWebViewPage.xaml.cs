/*
 * Code-behind for a XAML page derived from BarContentPage; construction only loads its
 * markup-defined layout.
 */
using Microsoft.AppCenter.Analytics;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;

namespace MvxStandardTemplate.Pages.Common
{
    public partial class RichTextWebViewPage : CustomViews.BarContentPage
    {
        RichTextWebViewViewModel viewModel;
        public RichTextWebViewPage()
        {
            // InitializeComponent is generated from the paired XAML and builds the visual tree, so
            // named elements exist only after it runs.
            InitializeComponent();
        }
    }
}
