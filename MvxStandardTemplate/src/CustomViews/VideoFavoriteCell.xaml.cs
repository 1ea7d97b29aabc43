/*
 * A list cell that sets its poster image from a VideoListModel's VideoImage whenever its binding
 * context changes, and clears it for any other context.
 */
using FFImageLoading.Forms;
using MvxStandardTemplate.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoFavoriteCell : ViewCell
    {
        public VideoFavoriteCell()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            // Clearing first means a null or non-VideoListModel context leaves no earlier poster
            // showing.
            poster.Source = null;
            if (BindingContext is VideoListModel)
            {
                var data = BindingContext as VideoListModel;
                if (data == null) return;
                poster.Source = data.VideoImage;
            }

            base.OnBindingContextChanged();
        }
    }
}
