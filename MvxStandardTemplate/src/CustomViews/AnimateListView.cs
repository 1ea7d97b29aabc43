/*
 * A ListView that adds one bindable HeaderColor value, which defaults to Color.Default and flows
 * one way from source to view.
 */
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public class AnimateListView : ListView
    {
        public static BindableProperty HeaderColorProperty = BindableProperty.Create(nameof(HeaderColor), typeof(Color), typeof(AnimateListView), Color.Default, BindingMode.OneWay);

        public Color HeaderColor
        {
            get { return (Color)GetValue(HeaderColorProperty); }
            set { SetValue(HeaderColorProperty, value); }
        }
    }
}
