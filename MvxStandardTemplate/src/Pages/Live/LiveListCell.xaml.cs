/*
 * Resizes a list row once, after its image finishes loading, so the row height fits the image.
 */
using MvxStandardTemplate.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LiveListCell : ViewCell
    {
        public LiveListCell()
        {
            InitializeComponent();

            autoHeightImage.FinishCommand = new Command(() =>
            {
                if ((BindingContext as LiveListModel) is LiveListModel live)
                {
                    // The flag lives on the bound model, so each item triggers at most one resize.
                    if (!live.UIImageLoaded)
                    {
                        live.UIImageLoaded = true;
                        // ForceUpdateSize is queued on the main thread, where layout runs.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ForceUpdateSize();
                        });
                    }
                }
            });
        }
    }
}
