/*
 * Builds the page's constructor, which loads the XAML-defined controls and then gives BubbleList a
 * template showing each item's Message as white 12-point text inside a rounded, shadowless bubble
 * in the main color.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvvmCross.Forms.Views;
using MvxStandardTemplate.CustomViews;

namespace MvxStandardTemplate.Pages.Live
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class LiveTXVideoPage : BarContentPage
    {
        public LiveTXVideoPage() : base()
        {
            InitializeComponent();
            InitToolBar("直播", true);

            // The list calls this factory for each cell it creates, so every row gets its own
            // Label and Frame.
            BubbleList.ItemTemplate = new DataTemplate(() => {
                Label message = new Label()
                {
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    FontSize = 12
                };
                
                // The text is bound by property name, so it is read from each item's Message
                // property at runtime.
                message.SetBinding(Label.TextProperty, "Message");
                message.TextColor = Color.White;
                Color bubbleColor = Colors.MainColor;
                // A height of 26 with corner radius 13 rounds both ends fully, and Start keeps the
                // bubble only as wide as its text.
                Frame bubbleHolder = new Frame()
                {
                    Margin = new Thickness(0, 4, 0, 0),
                    Padding = new Thickness(7, 0, 7, 0),
                    BackgroundColor = bubbleColor,
                    CornerRadius = 13,
                    HasShadow = false,
                    HeightRequest = 26,
                    HorizontalOptions = LayoutOptions.Start,
                    Content = message,
                };

                return new ViewCell { View = bubbleHolder };
            });
        }
    }
}
