/*
 * Bindable chat message with sender details, text, an optional attachment, voice length and
 * command slots for at-mentions, actions, playback, speech-to-text and translation. SpeechText,
 * IsPlaying, IsConverting and CardJson raise change notifications; the other properties do not, so
 * later changes to them are not pushed to bound views.
 */
namespace MvxStandardTemplate.Model
{
    using MvvmCross.Commands;
    using MvvmCross.ViewModels;
    using MvxStandardTemplate.Services.Speaker;
    using System;
    using static MvxStandardTemplate.AppConstants;
    public class MessageModel : MvxNotifyPropertyChanged
    {

        public string MessageId { get; set; }
        public long UserId { get; set; }
        public DateTime CreationTime { get; set; }
        public Speaker Speaker { get; set; }
        public string DisplayName { get; set; }
        public string DisplayAvatar { get; set; }
        public string Message { get; set; }
        public string AttachmentUrl { get; set; }
        public string AttachmentImageUrlCDN { get; set; }
        public string AttachmentDisplayName { get; set; }
        public TimeSpan? MediaTimeLength { get; set; }
        public bool IsSend { get; set; }
        private string _speechText;
        public string SpeechText { get => _speechText; set => SetProperty(ref _speechText, value); }
        public string Language { get; set; }
        public IMvxCommand AtUserCommand { get; set; }
        public IMvxCommand ShowActionCommand { get; set; }
        public IMvxCommand PlayVoiceCommand { get; set; }
        public IMvxCommand SpeechToTextCommand { get; set; }
        public IMvxCommand TranslatetionCommand { get; set; }
        private bool _isPlaying;
        public bool IsPlaying { get => _isPlaying; set => SetProperty(ref _isPlaying, value); }
        private bool _isConverting;
        public bool IsConverting { get => _isConverting; set => SetProperty(ref _isConverting, value); }
        public string DisplayMediaTimeLength
        {
            get
            {
                // Returns null when no media length is set.
                if (MediaTimeLength != null)
                {
                    // The length is truncated to whole seconds, split into minutes and seconds,
                    // and shown without minutes below one minute: 45 s gives 45" and 75.9 s gives
                    // 1'15".
                    var seconds = (int)MediaTimeLength.Value.TotalSeconds;
                    var mins = seconds / 60;
                    var s = seconds % 60;
                    if (mins == 0)
                        return $"{s}\"";
                    else
                        return $"{mins}'{s}\"";
                }
                return null;
            }
        }
        public int Id { get; set; }
        public bool IsPortraitMode { get; set; }
        public MessageType MessageType { get; set; }
        public bool IsSpeaker { get; set; }
        public bool IsTranslated { get; set; }
        private string _cardJson;
        public string CardJson { get => _cardJson; set => SetProperty(ref _cardJson, value); }
    }
}
