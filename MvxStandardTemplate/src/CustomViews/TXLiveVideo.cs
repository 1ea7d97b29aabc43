/*
 * Declares a Xamarin.Forms view with no layout or behaviour of its own; it exposes one bindable
 * flag, IsTencentCloud, which defaults to false.
 */
using Xamarin.Forms;
namespace MvxStandardTemplate.CustomViews
{
    public class TXLiveVideo : View
    {
        /// <summary>
        /// Two-way mode lets a value set on the view flow back to a bound source.
        /// </summary>
        public static readonly BindableProperty IsTencentCloudProperty = BindableProperty.Create(
            propertyName: nameof(IsTencentCloud),
            returnType: typeof(bool),
            declaringType: typeof(TXLiveVideo), defaultValue: false, defaultBindingMode: BindingMode.TwoWay);

        public bool IsTencentCloud
        {
            get => (bool)GetValue(IsTencentCloudProperty);
            set => SetValue(IsTencentCloudProperty, value);
        }

        public TXLiveVideo()
        {
        }
    }
}
