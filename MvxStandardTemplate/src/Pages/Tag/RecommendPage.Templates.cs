using Xamarin.Forms;

namespace MvxStandardTemplate.Pages.Tag
{
    /// <summary>
    /// The templates InitializeComponent hands to the channel template selector and the list
    /// footer: videos get the poster-with-length card, the other kinds the picture card.
    /// </summary>
    public partial class RecommendPage
    {
        private object LoadVideoTemplate() => new VideoCardTemplate { parentValues = new object[] { this } }.LoadDataTemplate();

        private object LoadNewsTemplate() => CreateItemTemplate().CreateContent();

        private object LoadPlaylistTemplate() => CreateItemTemplate().CreateContent();

        private object LoadLiveTemplate() => CreateItemTemplate().CreateContent();

        private object LoadFooterTemplate()
        {
            var label = new Label
            {
                Padding = new Thickness(0, 10),
                FontSize = 13,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Colors.LoadMoreTextColor
            };
            label.SetBinding(Label.TextProperty, "FooterLabel");
            label.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEmpty", converter: (IValueConverter)Resources["boolConverter"]));
            return label;
        }

        private sealed partial class VideoCardTemplate
        {
            internal object[] parentValues;
        }
    }
}
