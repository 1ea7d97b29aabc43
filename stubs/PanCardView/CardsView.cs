// Stand-in for CardsView (assembly PanCardView): CarouselView is a plain Xamarin.Forms layout holding the
// bindable properties the app sets (no swiping or slide show without a platform); FindIndex as in the package.
using System.Collections;
using Xamarin.Forms;

namespace PanCardView
{
    public class CardsView : AbsoluteLayout
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IList), typeof(CardsView));
        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(CardsView), -1, BindingMode.TwoWay);
        public static readonly BindableProperty SlideShowDurationProperty =
            BindableProperty.Create(nameof(SlideShowDuration), typeof(int), typeof(CardsView), 0);
        public static readonly BindableProperty IsAutoInteractionRunningProperty =
            BindableProperty.Create(nameof(IsAutoInteractionRunning), typeof(bool), typeof(CardsView), true);
        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CardsView));

        public IList ItemsSource { get => (IList)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
        public int SlideShowDuration { get => (int)GetValue(SlideShowDurationProperty); set => SetValue(SlideShowDurationProperty, value); }
        public bool IsAutoInteractionRunning { get => (bool)GetValue(IsAutoInteractionRunningProperty); set => SetValue(IsAutoInteractionRunningProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
    }

    public class CarouselView : CardsView { }
}

namespace PanCardView.Controls
{
    /// <summary>
    /// Empty here, unlike the package, where the control shows one indicator per item of its
    /// CardsView and marks the selected one.
    /// </summary>
    public class IndicatorsControl : StackLayout { }
}

namespace PanCardView.Extensions
{
    public static class CollectionExtensions
    {
        public static int FindIndex(this IEnumerable collection, object value)
        {
            if (collection is IList list)
                return list.IndexOf(value);
            var index = 0;
            foreach (var item in collection)
            {
                if (Equals(item, value))
                    return index;
                ++index;
            }
            return -1;
        }
    }
}

// The code imports these namespaces and uses nothing from them.
namespace PanCardView.Enums { public enum AnimationDirection { Null, Prev, Current, Next } }
namespace PanCardView.EventArgs { public class ItemAppearingEventArgs : System.EventArgs { } }
namespace PanCardView.Processors { public class BaseCarouselFrontViewProcessor { } }
namespace PanCardView.Processors.BackdropEffectProcessor { public class BackdropEffectFrontViewProcessor { } }
