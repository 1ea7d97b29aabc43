/*
 * A list cell that, each time its binding context changes, clears the image view named cache and
 * then loads it from the ImageUrl of an activity, search or news list model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NormalLiveCell : ViewCell
	{
        public NormalLiveCell()
        {
            InitializeComponent();
        }
        protected override void OnBindingContextChanged()
        {
            // Clearing first means a recycled cell never keeps the previous item's image when the
            // new context is null or of any other type.
            this.cache.Source = null;
            if (this.BindingContext != null)
            {
                // The types are tested in order, and only the first match sets the source.
                if (this.BindingContext is Model.ActivityListModel)
                {
                    var model = this.BindingContext as Model.ActivityListModel;
                    this.cache.Source = model.ImageUrl;
                }
                else if (this.BindingContext is Model.SearchListModel)
                {
                    var model = this.BindingContext as Model.SearchListModel;
                    this.cache.Source = model.ImageUrl;
                }
                else if (this.BindingContext is Model.NewsListModel)
                {
                    var model = this.BindingContext as Model.NewsListModel;
                    this.cache.Source = model.ImageUrl;
                }
            }
            base.OnBindingContextChanged();
        }
    }
}
