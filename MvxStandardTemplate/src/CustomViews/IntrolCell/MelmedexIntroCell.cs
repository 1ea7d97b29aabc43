/*
 * Builds an intro page in code as a vertical stack: title, subtitle, image, page-indicator image
 * and a start button. Every part is bound by property name to whatever BindingContext the cell
 * receives. Nothing beyond these bindings is set up, so a part stays empty or hidden unless the
 * slide object exposes Title, SubTitle, ImageName, DotName, IsStartVisible or StartCommand.
 */
using FFImageLoading.Forms;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews.IntrolCell
{
    /// <summary>
    /// Intro slide for the Melmedex app: title, subtitle, picture, page dots and the start button.
    /// Binds to the inherited slide, as the other intro cells do.
    /// </summary>
    public class MelmedexIntroCell : ContentView
    {
        public MelmedexIntroCell()
        {
            var title = new Label { FontSize = 20, HorizontalOptions = LayoutOptions.Center, TextColor = Colors.MainColor };
            title.SetBinding(Label.TextProperty, "Title");

            var subTitle = new Label { Margin = new Thickness(0, 10, 0, 0), FontSize = 16, HorizontalOptions = LayoutOptions.Center, TextColor = Colors.TitleColor };
            subTitle.SetBinding(Label.TextProperty, "SubTitle");

            // FillAndExpand lets the image take the height left over after the fixed parts.
            // DownsampleToViewSize decodes the image at that view size instead of at full
            // resolution.
            var image = new CachedImage { Aspect = Aspect.AspectFit, DownsampleToViewSize = true, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.FillAndExpand };
            image.SetBinding(CachedImage.SourceProperty, "ImageName");

            var dots = new Image { HorizontalOptions = LayoutOptions.Center };
            dots.SetBinding(Image.SourceProperty, "DotName");

            // The button text is looked up once, when the cell is built, and assigned as a plain
            // string. Only the button's visibility and command come from the slide.
            var start = new Button
            {
                BackgroundColor = Colors.IntroButtonColor,
                CornerRadius = 15,
                HorizontalOptions = LayoutOptions.Center,
                Text = Helper.TranslationHelper.Translate("IntroOpen"),
                TextColor = Colors.White
            };
            start.SetBinding(IsVisibleProperty, "IsStartVisible");
            start.SetBinding(Button.CommandProperty, "StartCommand");

            Content = new StackLayout
            {
                Padding = new Thickness(0, 100, 0, 40),
                BackgroundColor = Color.White,
                Spacing = 20,
                Children = { title, subTitle, image, dots, start }
            };
        }
    }
}
