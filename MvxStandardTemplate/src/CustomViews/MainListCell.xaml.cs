/*
 * A list cell that shows the poster image of its bound RecommendListModel, updating the image
 * whenever the cell's binding context changes.
 */
using MvxStandardTemplate.Converters;
using MvxStandardTemplate.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainListCell : ViewCell
    {
        public MainListCell()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            // Cleared first so that a reused cell shows no stale image when its new context is
            // null or not a RecommendListModel.
            poster.Source = null;

            if (BindingContext is RecommendListModel model)
            {
                poster.Source = model.RecommendImageSource;
            }
            base.OnBindingContextChanged();
        }
    }
}
