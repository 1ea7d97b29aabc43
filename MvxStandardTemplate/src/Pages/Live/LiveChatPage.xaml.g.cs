#pragma warning disable 1591
using System;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using MvxStandardTemplate.CustomViews;
using MvxStandardTemplate.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace MvxStandardTemplate.Pages.Live {
    
    
    public partial class LiveChatPage : global::MvxStandardTemplate.CustomViews.BarContentPage {

        private sealed partial class SendMessageTemplate
        {
            internal object LoadDataTemplate()
            {
                var cell = new ViewCell();
                var nameScope = new NameScope();
                NameScope.SetNameScope(cell, nameScope);

                var rootLayout = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 0
                };

                var grid = new Grid
                {
                    Margin = new Thickness(0, 0, 0, 15),
                    ColumnSpacing = 0,
                    RowSpacing = 0
                };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(50) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(10) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40) });

                var avatar = new CachedImage();
                Grid.SetRowSpan(avatar, 2);
                Grid.SetColumn(avatar, 3);
                avatar.SetBinding(LongPressedEffect.LongClickCommandProperty, "AtUserCommand");
                avatar.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, "MessageId");
                avatar.SetBinding(CachedImage.SourceProperty, "DisplayAvatar");
                avatar.Style = (Style)ProvideStaticResource("userImageStyle",
                    new object[] { avatar, grid, rootLayout, cell }, VisualElement.StyleProperty, nameScope);
                avatar.Effects.Add(new LongPressedEffect());
                avatar.Transformations.Add(new CircleTransformation());
                grid.Children.Add(avatar);

                var nameLayout = new StackLayout
                {
                    Margin = new Thickness(0, -2, 0, 5),
                    HorizontalOptions = LayoutOptions.End,
                    Orientation = StackOrientation.Horizontal
                };
                Grid.SetRow(nameLayout, 0);
                Grid.SetColumn(nameLayout, 1);

                var nameLabel = new Label { FontSize = 14 };
                nameLabel.SetBinding(Label.TextProperty, "DisplayName");
                nameLabel.TextColor = Colors.TitleColor;
                nameLayout.Children.Add(nameLabel);

                var speakerLabel = new Label();
                speakerLabel.SetBinding(VisualElement.IsVisibleProperty, "IsSpeaker");
                speakerLabel.Style = (Style)ProvideStaticResource("speakerLabelStyle",
                    new object[] { speakerLabel, nameLayout, grid, rootLayout, cell }, VisualElement.StyleProperty, nameScope);
                nameLayout.Children.Add(speakerLabel);
                grid.Children.Add(nameLayout);

                var messageFrame = new StretchImageFrame { Padding = new Thickness(8) };
                Grid.SetRow(messageFrame, 1);
                Grid.SetColumn(messageFrame, 1);
                messageFrame.SetBinding(LongPressedEffect.LongClickCommandProperty, "ShowActionCommand");
                messageFrame.SetBinding(LongPressedEffect.LongClickCommandParameterProperty, "MessageId");
                messageFrame.SetValue(StretchImageFrame.BackgroundImageProperty, "chatbg_right");
                messageFrame.SetValue(Frame.HasShadowProperty, false);
                messageFrame.HorizontalOptions = LayoutOptions.End;
                messageFrame.Effects.Add(new LongPressedEffect());

                var messageLabel = new Label
                {
                    FontSize = 14,
                    LineBreakMode = LineBreakMode.CharacterWrap
                };
                messageLabel.SetBinding(Label.TextProperty, "Message");
                messageLabel.TextColor = Colors.TitleColor;
                messageLabel.IsEnabled = Device.RuntimePlatform == Device.Android;
                messageFrame.SetValue(ContentView.ContentProperty, messageLabel);
                grid.Children.Add(messageFrame);

                rootLayout.Children.Add(grid);

                var actionView = new ChatActionView { HorizontalOptions = LayoutOptions.End };
                rootLayout.Children.Add(actionView);

                cell.View = rootLayout;
                return cell;
            }

            private object ProvideStaticResource(string key, object[] targets, BindableProperty property, INameScope nameScope)
            {
                var objectAndParents = new object[targets.Length + parentValues.Length];
                Array.Copy(targets, 0, objectAndParents, 0, targets.Length);
                Array.Copy(parentValues, 0, objectAndParents, targets.Length, parentValues.Length);

                var valueTarget = new SimpleValueTargetProvider(objectAndParents, property, nameScope);
                var serviceProvider = new XamlServiceProvider();
                serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
                serviceProvider.Add(typeof(IReferenceProvider), valueTarget);

                return new StaticResourceExtension { Key = key }.ProvideValue(serviceProvider);
            }
        }
    }
}
#pragma warning restore 1591
