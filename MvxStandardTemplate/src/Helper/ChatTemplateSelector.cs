/*
 * Chooses how a chat Message is drawn: a card template when its activity carries a recognised card
 * attachment, otherwise a sender or receiver bubble depending on who sent it.
 */
using MvxStandardTemplate.Model;
using Xamarin.Forms;
using System.Linq;

namespace MvxStandardTemplate.Helper
{
    public class ChatTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SenderTemplate
        {
            get;
            set;
        }

        public DataTemplate ReceiverTemplate
        {
            get;
            set;
        }
        public DataTemplate AdaptiveCardsTemplate
        {
            get;
            set;
        }
        public DataTemplate HeroCardTemplate
        {
            get;
            set;
        }
        public DataTemplate ThumbnailCardTemplate
        {
            get;
            set;
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var messageVm = (Message)item;
            
            // Checks run in a fixed order, adaptive before hero before thumbnail, so an activity
            // holding several card kinds gets the earliest match; one matching attachment among
            // others is enough.
            if (messageVm.Activity.Attachments != null && messageVm.Activity.Attachments.Any(m => m.ContentType == "application/vnd.microsoft.card.adaptive"))
            {
                return AdaptiveCardsTemplate;
            }
            else if (messageVm.Activity.Attachments != null && messageVm.Activity.Attachments.Any(m => m.ContentType == "application/vnd.microsoft.card.hero"))
            {
                return HeroCardTemplate;
            }
            else if (messageVm.Activity.Attachments != null && messageVm.Activity.Attachments.Any(m => m.ContentType == "application/vnd.microsoft.card.thumbnail"))
            {
                return ThumbnailCardTemplate;
            }
            // Reached when Attachments is null or no attachment has one of the three content
            // types; FromMe true gives SenderTemplate.
            return messageVm.FromMe ? SenderTemplate : ReceiverTemplate;
        }
    }
}
