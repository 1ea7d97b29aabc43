/*
 * Switches an Image between two bundled picture files as its IsEnabled changes: the enabled file
 * for true, the normal one for false.
 */
using System.ComponentModel;

using Xamarin.Forms;

namespace MvxStandardTemplate.Behaviors
{
    public class EnabledSendBehavior : Behavior<Image>
    {
        protected override void OnAttachedTo(Image bindable)
        {
            bindable.PropertyChanged += Bindable_PropertyChanged;
        }

        protected override void OnDetachingFrom(Image bindable)
        {
            bindable.PropertyChanged -= Bindable_PropertyChanged;
        }

        private void Bindable_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // No source is set on attach, so the declared image shows until IsEnabled first
            // changes; each change builds a new ImageSource.
            if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
            {
                (sender as Image).Source = (sender as Image).IsEnabled ? ImageSource.FromFile("send_enabled.png") : ImageSource.FromFile("send_normal.png");
            }
        }
    }
}
