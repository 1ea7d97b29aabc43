/*
 * Carries one chat message as plain properties: room, sender, text, avatar, speaker id and
 * attachment. IsSpeaker, IsAdaptivecard and Pinned are held as strings, not booleans.
 */
namespace MvxStandardTemplate.Model
{
    public class SignalrSaidMessage
    {
        public string RoomId { get; set; }
        public string User { get; set; }
        public string Message { get; set; }
        public string AvatarUrl { get; set; }
        public long SpeakerId { get; set; }
        public string AttachmentName { get; set; }
        public string AttachmentUrl { get; set; }
        public string IsSpeaker { get; set; }
        public string MessageId { get; set; }
        public string Language { get; set; }
        public string IsAdaptivecard { get; set; }
        public string Pinned { get; set; }
    }
}
