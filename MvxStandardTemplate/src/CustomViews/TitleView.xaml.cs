/*
 * Builds a title bar as a StackLayout whose XAML-declared children labName, imgIcon and rightIcon
 * bind to the bar's own bindable properties: text, text colour, left icon path, right icon path
 * and a command for the right icon. The constructor loads the XAML, then points each child's
 * binding context at the bar itself. It then sizes the left icon by app code and sets the bar
 * height by platform.
 */
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MvxStandardTemplate.CustomViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TitleView : StackLayout
    {
        public static BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(TitleView), null, BindingMode.TwoWay);
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public static BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(TitleView), Colors.Black, BindingMode.TwoWay);
        public Color TextColor
        {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        /// <summary>
        /// Until a caller sets a path, the icons use the default names "logo" and "search".
        /// </summary>
        public static BindableProperty IconPathProperty =
            BindableProperty.Create(nameof(IconPath), typeof(string), typeof(TitleView), "logo", BindingMode.TwoWay);
        public string IconPath
        {
            get { return (string)GetValue(IconPathProperty); }
            set { SetValue(IconPathProperty, value); }
        }

        public static BindableProperty RightIconPathProperty =
            BindableProperty.Create(nameof(RightIconPath), typeof(string), typeof(TitleView), "search", BindingMode.TwoWay);
        public string RightIconPath
        {
            get { return (string)GetValue(RightIconPathProperty); }
            set { SetValue(RightIconPathProperty, value); }
        }

        public static BindableProperty RightIconCommandProperty =
            BindableProperty.Create(nameof(RightIconCommand), typeof(System.Windows.Input.ICommand), typeof(TitleView), null, BindingMode.TwoWay);
        public System.Windows.Input.ICommand RightIconCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(RightIconCommandProperty);
            set => SetValue(RightIconCommandProperty, value);
        }

        public TitleView()
        {
            InitializeComponent();

            // Each child binds to this view instead of inheriting the page's binding context, so
            // its XAML bindings resolve against Text, IconPath and the other properties above.
            // This must follow InitializeComponent, which creates these fields.
            labName.BindingContext = this;
            imgIcon.BindingContext = this;
            rightIcon.BindingContext = this;

            // For Velmenix the icon's height is fixed at 21 and its width is left free; for every
            // other app code the width is fixed at 21 instead. The matching Downsample value asks
            // FFImageLoading to decode the image at that same size.
            if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
            {
                imgIcon.HeightRequest = 21;
                imgIcon.DownsampleHeight = 21;
            }
            else
            {
                imgIcon.WidthRequest = 21;
                imgIcon.DownsampleWidth = 21;
            }

            // The bar is 49 units high on Android and 44 on every other runtime platform.
            if (Xamarin.Forms.Device.RuntimePlatform == "Android")
            {
                HeightRequest = 49;
            }
            else
            {
                HeightRequest = 44;
            }
        }
    }
}
