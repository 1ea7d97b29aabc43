/*
 * Chat bubble model built from Bot Framework Direct Line activities. GetMessageFromActivity copies
 * the timestamp and text. When the first attachment is a hero or thumbnail card, it replaces the
 * title, subtitle and text with the card's and turns each card button into a CardActions entry
 * whose command opens an in-app link. Finally it sets the sender flag and avatar. Only State
 * raises change notifications.
 */
namespace MvxStandardTemplate.Model
{
    using Microsoft.Bot.Connector.DirectLine;
    using MvvmCross.Commands;
    using MvvmCross.ViewModels;
    using MvxStandardTemplate.Helper;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;

    public class Message : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// Assigned only inside GetMessageFromActivity, to the user's image, the assistant's image,
        /// or default_user.
        /// </summary>
        public string UserImage { get; private set; }
        public DateTime? Time { get; set; }
        public bool FromMe { get; set; }
        /// <summary>
        /// Defaults to true, so every new message shows its time unless a caller clears it.
        /// </summary>
        public bool ShowTime { get; set; } = true;
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Text { get; set; }
        public string ImageUrl { get; set; }
        public MessageState _state;
        public MessageState State { get => _state; set => SetProperty(ref _state, value); }
        public IMvxCommand TapCommand { get; set; }
        public IMvxCommand CopyCommand { get; set; }
        public string Value { get; set; }
        public List<CardActions> Actions { get; set; }
        public Activity Activity { get; set; }

        /// <summary>
        /// Builds a new Message; fromMe defaults to true, so assistant messages need false passed
        /// explicitly.
        /// </summary>
        public static Message GetMessageFromActivity(Activity activity, bool fromMe = true)
        {

            var tempMessage = new Message { Activity = activity };

            tempMessage.Time = activity.Timestamp;
            // The activity text is the default body; a recognized card overwrites it below, even
            // when the card text is null.
            tempMessage.Text = activity.Text;

            // Any exception while reading the attachment, such as malformed card JSON, is
            // swallowed, and the message keeps the fields set before the failure.
            try
            {
                if (tempMessage.Activity.Attachments != null && tempMessage.Activity.Attachments.Count > 0)
                {
                    // Only the first attachment is read; later attachments are ignored.
                    var attachment = tempMessage.Activity.Attachments[0];

                    switch (attachment.ContentType)
                    {
                        case "application/vnd.microsoft.card.hero":
                            // The attachment content object is turned back into a string and
                            // deserialized into the typed card.
                            var card = JsonConvert.DeserializeObject<HeroCard>(attachment.Content.ToString());
                            tempMessage.Title = card.Title;
                            tempMessage.Subtitle = card.Subtitle;
                            tempMessage.Text = card.Text;

                            if (card.Images != null && card.Images.Count > 0)
                                tempMessage.ImageUrl = card.Images[0].Url;

                            // Holds the card's tap value as text, or null when the card has no tap
                            // action.
                            tempMessage.Value = card.Tap?.Value.ToString();
                            if (card.Buttons != null)
                            {
                                // Actions stays null when the card has no buttons, and is an empty
                                // list when the button list is empty.
                                tempMessage.Actions = new List<CardActions>();
                                foreach (var button in card.Buttons)
                                {
                                    tempMessage.Actions.Add(new CardActions
                                    {
                                        Title = button.Title,
                                        Type = button.Type,
                                        TapCommand = new MvxCommand<string>((paramter) =>
                                        {
                                            // The link opened is the parameter passed when the
                                            // command runs, not a captured button value; the
                                            // button's Value is stored separately as text.
                                            InAppLinkHelper.OpenAppLink(paramter);
                                        }),
                                        Value = button.Value.ToString()
                                    });
                                }
                            }
                            break;
                        // Same mapping as the hero card, for thumbnail cards; other content types
                        // leave the activity's own text in place.
                        case "application/vnd.microsoft.card.thumbnail":
                            var thumnailCard = JsonConvert.DeserializeObject<ThumbnailCard>(attachment.Content.ToString());
                            tempMessage.Title = thumnailCard.Title;
                            tempMessage.Subtitle = thumnailCard.Subtitle;
                            tempMessage.Text = thumnailCard.Text;

                            if (thumnailCard.Images != null && thumnailCard.Images.Count > 0)
                                tempMessage.ImageUrl = thumnailCard.Images[0].Url;

                            tempMessage.Value = thumnailCard.Tap?.Value.ToString();
                            if (thumnailCard.Buttons != null)
                            {
                                tempMessage.Actions = new List<CardActions>();
                                foreach (var button in thumnailCard.Buttons)
                                {
                                    tempMessage.Actions.Add(new CardActions
                                    {
                                        Title = button.Title,
                                        Type = button.Type,
                                        TapCommand = new MvxCommand<string>((paramter) =>
                                        {
                                            InAppLinkHelper.OpenAppLink(paramter);
                                        }),
                                        Value = button.Value.ToString()
                                    });
                                }
                            }
                            break;
                    }
                }
            }
            catch
            {

            }

            // Own messages set FromMe and use the user's avatar; other messages keep FromMe false
            // and use the assistant avatar, each falling back to default_user when empty.
            if (fromMe)
            {
                tempMessage.FromMe = true;
                tempMessage.UserImage = string.IsNullOrEmpty(AppConstants.AppSettings.UserImage) ? "default_user" : AppConstants.AppSettings.UserImage;
            }
            else
            {
                tempMessage.UserImage = string.IsNullOrEmpty(AppConstants.AppSettings.AIAssistantAvatarUrl) ? "default_user" : AppConstants.AppSettings.AIAssistantAvatarUrl;
            }
            return tempMessage;
        }
    }

    /// <summary>
    /// Holds one card button: its title, type, text value and the command that opens it as an
    /// in-app link.
    /// </summary>
    public class CardActions
    {
        public string Title { get; set; }
        public string Type { get; set; }
        public IMvxCommand TapCommand { get; set; }
        public string Value { get; set; }
    }
}
