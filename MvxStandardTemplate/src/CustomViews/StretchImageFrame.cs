/*
 * A Frame that carries a bindable BackgroundImage string, which starts null. The shown class does
 * nothing with the value itself.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class StretchImageFrame:Frame
    {
        public static BindableProperty BackgroundImageProperty = BindableProperty.Create("BackgroundImage", typeof(string), typeof(StretchImageFrame));
        public string BackgroundImage { get => (string)GetValue(BackgroundImageProperty); set => SetValue(BackgroundImageProperty, value); }
    }
}
