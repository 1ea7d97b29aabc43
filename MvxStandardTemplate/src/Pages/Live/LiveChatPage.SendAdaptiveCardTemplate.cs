/*
 * Builds the visual cell for one chat message that carries an adaptive card, binding every part to
 * the item's properties rather than to fixed values. LoadDataTemplate lays out a two-row grid with
 * the name line above the card and the round avatar on the right. Named styles come from
 * FindStaticResource, which checks parentValues before falling back to application resources.
 */
using FFImageLoading.Forms;
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;

namespace MvxStandardTemplate.Pages.Live
{
    public partial class LiveChatPage : MvxStandardTemplate.CustomViews.BarContentPage
    {
        private sealed partial class SendAdaptiveCardTemplate
        {
            internal object LoadDataTemplate()
            {
                // Both rows are Auto height, so each row is only as tall as its content. The
                // 15-unit bottom margin separates consecutive messages.
                Grid chatBoxGrid = new Grid { Margin = new Thickness(0, 0, 0, 15), ColumnSpacing = 0, RowSpacing = 0 };

                RowDefinition initialRow = new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") };
                chatBoxGrid.RowDefinitions.Add(initialRow);

                RowDefinition secondRow = new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") };
                chatBoxGrid.RowDefinitions.Add(secondRow);

                // Columns are 50, star, 10 and 40 wide. Column 0 holds nothing and acts as a left
                // indent, column 1 takes the remaining width for text and card, column 2 is a gap,
                // and column 3 holds the avatar.
                ColumnDefinition initialColumn = new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("50") };
                chatBoxGrid.ColumnDefinitions.Add(initialColumn);

                ColumnDefinition secondColumn = new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") };
                chatBoxGrid.ColumnDefinitions.Add(secondColumn);

                ColumnDefinition thirdColumn = new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("10") };
                chatBoxGrid.ColumnDefinitions.Add(thirdColumn);

                ColumnDefinition fourthColumn = new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("40") };
                chatBoxGrid.ColumnDefinitions.Add(fourthColumn);

                CachedImage userImage = new CachedImage();
                // Spanning both rows keeps the avatar beside the name and the card together.
                Grid.SetRowSpan(userImage, 2);
                Grid.SetColumn(userImage, 3);

                // The long-press command receives the item's MessageId as its parameter. These
                // attached properties only act once the LongPressedEffect is added to Effects
                // below.
                userImage.SetBinding(MvxStandardTemplate.Effects.LongPressedEffect.LongClickCommandProperty, new Binding("AtUserCommand"));
                userImage.SetBinding(MvxStandardTemplate.Effects.LongPressedEffect.LongClickCommandParameterProperty, new Binding("MessageId"));
                userImage.SetBinding(CachedImage.SourceProperty, new Binding("DisplayAvatar"));
                userImage.Style = (Style)FindStaticResource("userImageStyle");
                userImage.Effects.Add(new MvxStandardTemplate.Effects.LongPressedEffect());
                userImage.Transformations.Add(new FFImageLoading.Transformations.CircleTransformation());

                chatBoxGrid.Children.Add(userImage);

                // End alignment pushes the name and speaker label toward the avatar side. The
                // negative margins shift the row slightly up and right.
                StackLayout initiateChat = new StackLayout { Margin = new Thickness(0, -2, -3, 5), HorizontalOptions = LayoutOptions.End, Orientation = StackOrientation.Horizontal };
                Grid.SetRow(initiateChat, 0);
                Grid.SetColumn(initiateChat, 1);

                Label userName = new Label { FontSize = 14 };

                userName.SetBinding(Label.TextProperty, new Binding("DisplayName"));

                userName.TextColor = Colors.TitleColor;

                initiateChat.Children.Add(userName);

                Label speaker = new Label();
                // The speaker label appears only while IsSpeaker is true.
                speaker.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSpeaker"));
                speaker.Style = (Style)FindStaticResource("speakerLabelStyle");


                initiateChat.Children.Add(speaker);

                chatBoxGrid.Children.Add(initiateChat);

                AdaptiveCardControl actualChat = new AdaptiveCardControl();
                Grid.SetRow(actualChat, 1);
                Grid.SetColumn(actualChat, 1);

                actualChat.SetBinding(MvxStandardTemplate.CustomViews.AdaptiveCardControl.CardProperty, new Binding("CardJson"));
                // Only iOS gets an explicit white background.
                actualChat.BackgroundColor = new OnPlatform<Color> { iOS = Color.White };
                chatBoxGrid.Children.Add(actualChat);

                // The grid is wrapped in a ViewCell so the template yields a cell rather than a
                // bare view.
                var viewCell = new ViewCell();

                viewCell.View = chatBoxGrid;

                return viewCell;
            }

            private object FindStaticResource(string key)
            {
                // Scans parentValues in order, and the first VisualElement whose own Resources
                // holds the key wins. Entries that are not VisualElements, or have no Resources,
                // are skipped.
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        if (parent is VisualElement element && element.Resources != null && element.Resources.TryGetValue(key, out var value))
                            return value;
                    }
                }

                // If no parent supplies the key, the application dictionary is used, and a key
                // missing there makes this indexer throw.
                return Application.Current.Resources[key];
            }
        }
    }
}
