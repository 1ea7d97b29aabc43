/*
 * Builds the view for one speaker item: a vertical stack with no spacing, holding a circular
 * avatar and three centered labels, all bound to properties of the item's binding context. Each
 * call to LoadDataTemplate returns a new layout, and a tap anywhere on it passes the bound item to
 * a command found on an enclosing ConferenceDetailViewModel.
 */
using AiForms.Dialogs;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Lottie.Forms;
using MvvmCross.Forms.Presentation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.ViewModels;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.Pages.Conference
{
    public partial class ConferenceDetailPage : BarContentPage
    {
        private sealed class SpeakerTemplate
        {
            /// <summary>
            /// Every binding here uses a path relative to the item, so the returned layout shows
            /// nothing until a binding context is set on it.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var layout = new StackLayout
                {
                    Spacing = 0
                };

                var tapGesture = new TapGestureRecognizer();
                // The command comes from the nearest ancestor whose BindingContext is a
                // ConferenceDetailViewModel, not from the item itself. Without such an ancestor
                // the binding stays unresolved and taps do nothing.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("ToSpeakerDetailCommand",
                        source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ConferenceDetailViewModel))));
                // The path "." binds the parameter to the item itself, so the command receives the
                // whole speaker object.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                layout.GestureRecognizers.Add(tapGesture);

                // The placeholder shows while the image loads and again if loading fails.
                // TransformPlaceholders makes the placeholder circular too, and downsampling to
                // the 35 by 35 view keeps the decoded image small.
                var avatar = new CachedImage
                {
                    DownsampleToViewSize = true,
                    ErrorPlaceholder = "default_user",
                    HeightRequest = 35,
                    LoadingPlaceholder = "default_user",
                    TransformPlaceholders = true,
                    WidthRequest = 35
                };
                avatar.SetBinding(CachedImage.SourceProperty, new Binding("SpeakerAvatarUrl"));
                avatar.Transformations.Add(new CircleTransformation());
                layout.Children.Add(avatar);

                var nameLabel = new Label
                {
                    FontSize = 12,
                    HorizontalTextAlignment = TextAlignment.Center,
                    TextColor = Colors.MineNameColor
                };
                nameLabel.SetBinding(Label.TextProperty, new Binding("SpeakerName"));
                layout.Children.Add(nameLabel);

                // The title and company labels use 10-point text, smaller than the 12-point name
                // above them.
                var titleLabel = new Label
                {
                    FontSize = 10,
                    HorizontalTextAlignment = TextAlignment.Center,
                    TextColor = Colors.MineNameColor
                };
                titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
                layout.Children.Add(titleLabel);

                var companyLabel = new Label
                {
                    FontSize = 10,
                    HorizontalTextAlignment = TextAlignment.Center,
                    TextColor = Colors.MineNameColor
                };
                companyLabel.SetBinding(Label.TextProperty, new Binding("Company"));
                layout.Children.Add(companyLabel);

                return layout;
            }
        }
    }
}
