using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    public partial class BarContentPage
    {
        /// <summary>
        /// Marks a page (the start-up advert) after which the pages below it are not returned to.
        /// Held like the other page flags.
        /// </summary>
        public bool ClearStack
        {
            get { return (bool)GetValue(ClearStackProperty); }
            set { SetValue(ClearStackProperty, value); }
        }

        public static BindableProperty ClearStackProperty =
            BindableProperty.Create(nameof(ClearStack), typeof(bool),
                typeof(BarContentPage), false, BindingMode.OneWayToSource);
    }
}
