/*
 * Chooses which of two settable data templates renders each speaker detail item, based only on the
 * item's runtime type.
 */
using MvxStandardTemplate.Model;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    public class SpeakerDetailTemplateSelector : DataTemplateSelector
    {
        public DataTemplate PanelSpeakerTemplate { get; set; }
        public DataTemplate VideoSpeakerTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // A null item fails the type test, so it gets VideoSpeakerTemplate.
            var obj = item is LiveListModel ? PanelSpeakerTemplate : VideoSpeakerTemplate;

            return obj;
        }
    }
}
