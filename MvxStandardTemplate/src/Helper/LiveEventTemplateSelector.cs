/*
 * Picks the bubble template for a live-event chat MessageModel: media and card messages by type
 * and direction, group notices by type alone, and plain text by direction or speaker. The nine
 * template properties must be set by the owning view.
 */
using MvxStandardTemplate.Model;
using Xamarin.Forms;

namespace MvxStandardTemplate.Helper
{
    public class LiveEventTemplateSelector : DataTemplateSelector
    {
        public DataTemplate MessageTemplate
        {
            get;
            set;
        }

        public DataTemplate SendMessageTemplate
        {
            get;
            set;
        }

        public DataTemplate AudioTemplate
        {
            get;
            set;
        }

        public DataTemplate SendAudioTemplate
        {
            get;
            set;
        }

        public DataTemplate ImageTemplate
        {
            get;
            set;
        }

        public DataTemplate SendImageTemplate
        {
            get;
            set;
        }

        public DataTemplate AdaptiveCardsTemplate
        {
            get;
            set;
        }
        public DataTemplate SendAdaptiveCardsTemplate
        {
            get;
            set;
        }
        public DataTemplate AddedGroupTemplate
        {
            get;
            set;
        }


        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            // The item must be a MessageModel; the direct cast throws InvalidCastException for
            // anything else.
            var messageVm = (MessageModel)item;
            switch (messageVm.MessageType)
            {
                // For media and card types IsSend picks the outgoing variant, so an Audio message
                // with IsSend true gets SendAudioTemplate.
                case AppConstants.MessageType.Audio:
                    return messageVm.IsSend ? SendAudioTemplate : AudioTemplate;
                case AppConstants.MessageType.Photo:
                    return messageVm.IsSend ? SendImageTemplate : ImageTemplate;
                case AppConstants.MessageType.Adaptivecard:
                    return messageVm.IsSend ? SendAdaptiveCardsTemplate : AdaptiveCardsTemplate;
                case AppConstants.MessageType.AddedGroup:
                    return AddedGroupTemplate;
            }

            // Any other message type is drawn as text. In portrait mode IsSpeaker decides the side
            // instead of IsSend, so a speaker's message uses SendMessageTemplate even when IsSend
            // is false.
            if (messageVm.IsPortraitMode)
                return messageVm.IsSpeaker ? SendMessageTemplate : MessageTemplate;
            else
                return messageVm.IsSend ? SendMessageTemplate : MessageTemplate;
        }
    }
}
