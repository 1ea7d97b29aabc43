/*
 * Builds the cell shown for each video item. The cell is a white two-column grid: the left column
 * holds a thumbnail with a play icon on top, and the right column holds a title above a length
 * label. Every view reads its data through bindings to the cell's item, using the properties
 * VideoImageCDN, Selected, LivingTile and VideoLength, so any item shown with this template needs
 * those names. LoadDataTemplate builds the whole view tree from scratch and returns it as an
 * object wrapping a ViewCell.
 */
namespace MvxStandardTemplate.Pages.Video {
    public partial class VideoInfoPage : global::MvxStandardTemplate.CustomViews.BarContentPage {
        private sealed partial class VideoItemTemplate {
             /// <summary>
             /// Each call creates new controls and a new cell, and nothing is cached, so no two
             /// cells share views or state.
             /// </summary>
             internal object LoadDataTemplate() {
                var thumbnail = new global::FFImageLoading.Forms.CachedImage {
                    Aspect = global::Xamarin.Forms.Aspect.AspectFill,
                    DownsampleToViewSize = true,
                    HeightRequest = 53,
                    Margin = new global::Xamarin.Forms.Thickness(9, 12, 9, 0d),
                    VerticalOptions = global::Xamarin.Forms.LayoutOptions.Start,
                    WidthRequest = 97
                };
                // Spanning both rows keeps the thumbnail beside both the title and the length
                // label, and its 97 width request matches the fixed 97 width of column 0.
                thumbnail.SetValue(global::Xamarin.Forms.Grid.RowSpanProperty, 2);
                thumbnail.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                // The path is resolved against the cell's binding context, so the image source
                // comes from the bound item's VideoImageCDN value.
                thumbnail.SetBinding(global::FFImageLoading.Forms.CachedImage.SourceProperty, new global::Xamarin.Forms.Binding("VideoImageCDN"));

                // The icon occupies the same grid cell as the thumbnail and is added after it in
                // Children, so it is drawn over the thumbnail, vertically centred across both
                // rows.
                var playIcon = new global::Xamarin.Forms.Image {
                    HeightRequest = 20,
                    Source = (global::Xamarin.Forms.ImageSource)new global::Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("play"),
                    VerticalOptions = global::Xamarin.Forms.LayoutOptions.Center,
                    WidthRequest = 20
                };
                playIcon.SetValue(global::Xamarin.Forms.Grid.RowSpanProperty, 2);
                playIcon.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 0);
                // The icon is shown only while the item's Selected is true. Because the binding is
                // TwoWay, any change to the image's IsVisible is also written back to Selected.
                playIcon.SetBinding(global::Xamarin.Forms.Image.IsVisibleProperty, new global::Xamarin.Forms.Binding("Selected", global::Xamarin.Forms.BindingMode.TwoWay));

                var title = new global::Xamarin.Forms.Label {
                    FontSize = (double)new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("13"),                            
                    LineBreakMode = global::Xamarin.Forms.LineBreakMode.WordWrap,
                    Margin = new global::Xamarin.Forms.Thickness(0, 10, 10, 0d),
                    TextColor = global::MvxStandardTemplate.Colors.VideoTitleColor,
                    VerticalTextAlignment = global::Xamarin.Forms.TextAlignment.Start
                };
                title.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("LivingTile"));
                // Row 0 has star height, so the title takes whatever height row 1 leaves after
                // being sized to fit the length label.
                title.SetValue(global::Xamarin.Forms.Grid.RowProperty, 0);
                title.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);

                var length = new global::Xamarin.Forms.Label {
                    FontSize = (double)new global::Xamarin.Forms.FontSizeConverter().ConvertFromInvariantString("11"),
                    Margin = new global::Xamarin.Forms.Thickness(0, 0, 10, 12),
                    TextColor = global::MvxStandardTemplate.Colors.LiveInfoColor,
                    VerticalTextAlignment = global::Xamarin.Forms.TextAlignment.Start
                };
                length.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("VideoLength"));
                // Row 1 is Auto-sized, so its height comes from this label's 11-point text plus
                // its 12-unit bottom margin.
                length.SetValue(global::Xamarin.Forms.Grid.RowProperty, 1);
                length.SetValue(global::Xamarin.Forms.Grid.ColumnProperty, 1);

                // With both spacings set to zero, the gaps between views come only from the
                // children's own margins.
                var layout = new global::Xamarin.Forms.Grid {
                    BackgroundColor = global::MvxStandardTemplate.Colors.White,
                    ColumnSpacing = 0,
                    RowSpacing = 0,
                    RowDefinitions = { 
                        new global::Xamarin.Forms.RowDefinition {Height = (global::Xamarin.Forms.GridLength)new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("*")}, 
                        new global::Xamarin.Forms.RowDefinition {Height = (global::Xamarin.Forms.GridLength)new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("Auto")} 
                    },
                    ColumnDefinitions = { 
                        new global::Xamarin.Forms.ColumnDefinition {Width = (global::Xamarin.Forms.GridLength)new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("97")}, 
                        new global::Xamarin.Forms.ColumnDefinition {Width = (global::Xamarin.Forms.GridLength)new global::Xamarin.Forms.GridLengthTypeConverter().ConvertFromInvariantString("*")} 
                    },
                    Children = { 
                        thumbnail,
                        playIcon,
                        title,
                        length
                     }
                };
                // The finished grid is placed in a ViewCell so the method returns a cell rather
                // than a bare view.
                var result = new global::Xamarin.Forms.ViewCell { View = layout };

                return result;
            }
        }
    }
}
