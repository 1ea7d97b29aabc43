/*
 * Recolors a Label whenever its IsEnabled changes: Colors.AppNameColor while enabled, gray while
 * disabled.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace MvxStandardTemplate.Behaviors
{
    public class EnabledBehavior : Behavior<Label>
    {
        protected override void OnAttachedTo(Label bindable)
        {
            bindable.PropertyChanged += Bindable_PropertyChanged;
        }

        protected override void OnDetachingFrom(Label bindable)
        {
            bindable.PropertyChanged -= Bindable_PropertyChanged;
        }

        private void Bindable_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes are ignored, and nothing runs on attach, so the Label keeps
            // its declared color until IsEnabled first changes.
            if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
            {
                (sender as Label).TextColor = (sender as Label).IsEnabled ? Colors.AppNameColor : Color.Gray;
            }
        }
    }
}
