/*
 * Declares two private item views for LiveInfoPage, built in code rather than XAML, each meant to
 * take a single list item as its BindingContext. FileItemView is a fixed-height row showing a
 * bound file name between two images. EpisodeItemView stacks a poster, a now-playing overlay and a
 * name strip in one grid cell, and forwards taps to a command on the bound item.
 */
using FFImageLoading.Forms;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.CustomViews;
using PanCardView;
using PanCardView.Enums;
using PanCardView.EventArgs;
using PanCardView.Processors;
using PanCardView.Processors.BackdropEffectProcessor;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Live
{
    public partial class LiveInfoPage : BarContentPage
    {
        /// <summary>
        /// The row reads only FileName from its BindingContext and has no tap handling of its own.
        /// </summary>
        private sealed class FileItemView : StackLayout
        {
            public FileItemView()
            {
                BackgroundColor = Color.White;
                HeightRequest = 57;
                Orientation = StackOrientation.Horizontal;
                // Zero spacing means the gaps between the icon, the name and the arrow come only
                // from the image margins.
                Spacing = 0;

                Children.Add(new Image
                {
                    Margin = new Thickness(24, 0, 18, 0),
                    Source = "file",
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 23
                });

                var fileNameLabel = new Label
                {
                    FontSize = 12,
                    MaxLines = 1,
                    TextColor = Colors.TitleColor,
                    VerticalOptions = LayoutOptions.Center
                };
                fileNameLabel.SetBinding(Label.TextProperty, "FileName");
                Children.Add(fileNameLabel);

                // EndAndExpand makes this image take the leftover width and pushes it to the right
                // edge, whatever the file name's length.
                Children.Add(new Image
                {
                    Margin = new Thickness(24, 0, 24, 0),
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    Source = "arrow_more",
                    VerticalOptions = LayoutOptions.Center
                });
            }
        }

        private sealed class EpisodeItemView : Grid
        {
            /// <summary>
            /// No rows or columns are defined, so every child sits in the same cell and later
            /// children draw over earlier ones. The poster is added first and stays underneath both
            /// overlays.
            /// </summary>
            public EpisodeItemView()
            {
                Margin = new Thickness(0, 0, 8, 0);
                WidthRequest = 160;

                var tapGesture = new TapGestureRecognizer();
                // The gesture recognizer inherits the view's BindingContext, so
                // ChangeEpisodeCommand must exist on the episode item itself, not on the page's
                // view model.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "ChangeEpisodeCommand");
                // The path "." passes the whole bound episode object as the command parameter, so
                // the command knows which episode was tapped.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
                GestureRecognizers.Add(tapGesture);

                var poster = new CachedImage
                {
                    Aspect = Aspect.AspectFill,
                    DownsampleToViewSize = true,
                    WidthRequest = 160
                };
                poster.SetBinding(CachedImage.SourceProperty, "Poster");
                Children.Add(poster);

                var playingPanel = new StackLayout
                {
                    Padding = new Thickness(5, 0),
                    BackgroundColor = Color.FromHex("#4D000000"),
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill
                };
                // Bound to IsPlaying, so this full-size overlay is hidden for every episode whose
                // IsPlaying is false.
                playingPanel.SetBinding(VisualElement.IsVisibleProperty, "IsPlaying");
                playingPanel.Children.Add(new Label
                {
                    FontSize = 12,
                    HorizontalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    MaxLines = 1,
                    Text = "正在播放",
                    TextColor = Colors.White,
                    VerticalOptions = LayoutOptions.Center
                });
                Children.Add(playingPanel);

                var namePanel = new StackLayout
                {
                    Padding = new Thickness(5, 0),
                    BackgroundColor = Color.FromHex("#4D000000"),
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.End
                };
                var nameLabel = new Label
                {
                    FontSize = 11,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    MaxLines = 1,
                    TextColor = Colors.White,
                    VerticalOptions = LayoutOptions.Center
                };
                nameLabel.SetBinding(Label.TextProperty, "Name");
                namePanel.Children.Add(nameLabel);
                Children.Add(namePanel);
            }
        }
    }
}
