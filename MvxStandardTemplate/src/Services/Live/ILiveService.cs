/*
 * Plain data shapes for live sessions, activities, chat messages, quiz questions, photos, form
 * fields and sign-up tables, made only of auto-properties with no logic or validation. Several
 * types nest others declared here: ActivityDto holds arrays of SharedFile and Episode plus a
 * SignupTable, CheckInStatus and StreamingInfo, MessageDto holds a User, and LiveQuizDto holds
 * Choice entries. Nothing here fills, checks or links the values, so any rule about which fields
 * go together is kept by the code that reads or writes them.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Flurl;
using Flurl.Http;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Speaker;
using MvxStandardTemplate.Share;

namespace MvxStandardTemplate.Services.Live
{
    /// <summary>
    /// Summary form of a live session: each property here also appears on LiveDto with the same
    /// name and type, and LiveDto adds the stream URLs, web links, description and view count.
    /// </summary>
    public class LiveListDto
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        /// <summary>
        /// The Utc-suffixed pair is a separate set of properties from StartTime and EndTime, and
        /// nothing here keeps the two pairs in step, so a reader must choose one pair and use it
        /// throughout.
        /// </summary>
        public DateTime StartTimeUtc { get; set; }
        public DateTime EndTimeUtc { get; set; }
        public string ImageUrl { get; set; }
        public int State { get; set; }
        public bool RegistrationRequired { get; set; }
        public bool UserRegistered { get; set; }
    }

    public class LiveDto
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public DateTime StartTimeUtc { get; set; }
        public DateTime EndTimeUtc { get; set; }
        public string ImageUrl { get; set; }
        public int State { get; set; }
        /// <summary>
        /// The four stream URLs are independent strings, one per format named in each property,
        /// with no fallback between them here, so any of them can be null on its own.
        /// </summary>
        public string AmsSmoothStreamingURL { get; set; }
        public string AmsMpegDashURL { get; set; }
        public string AmshlsV3URL { get; set; }
        public string AmshlsV4URL { get; set; }
        public string WebUrl { get; set; }
        public string Description { get; set; }
        public int ViewTimes { get; set; }
        public bool RegistrationRequired { get; set; }
        public bool UserRegistered { get; set; }
        public string ExternalLiveWebUrl { get; set; }
    }

    /// <summary>
    /// Not a strict subset of ActivityDto: LiveState and Id appear here but not on ActivityDto, so
    /// code moving from the list to the detail form must keep the Id itself.
    /// </summary>
    public class ActivityListDto
    {
        public string Title { get; set; }
        public string Description { get; set; }
        public string ImageURL { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Location { get; set; }
        public int LiveState { get; set; }
        public bool IsChatEnabled { get; set; }
        public bool IsQuizEnabled { get; set; }
        public bool EnableQASystem { get; set; }
        public int Id { get; set; }
    }

    /// <summary>
    /// Detail form of an activity, combining media URLs, feature flags, nested collections and form
    /// data in one object.
    /// </summary>
    public class ActivityDto
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string ImageURL { get; set; }
        public bool IsChatEnabled { get; set; }
        public bool IsPhotowallEnabled { get; set; }
        public bool AuditEnabled { get; set; }
        public bool AllowEmbed { get; set; }
        public string AmshlSv3Url { get; set; }
        public string AmsStreamingUrl { get; set; }
        public string ExternalLiveWebUrl { get; set; }
        public int ViewTimes { get; set; }
        public string Location { get; set; }
        public string SharedUrl { get; set; }
        public Subtitle[] Subtitles { get; set; }
        public SharedFile[] SharedFiles { get; set; }
        public Episode[] Episodes { get; set; }
        public LiveSpeaker[] Speakers { get; set; }
        public int PhotosInIt { get; set; }
        public bool IsQuizEnabled { get; set; }
        public bool EnableQASystem { get; set; }
        /// <summary>
        /// These ids and the entity type are nullable, so a missing value stays null instead of
        /// turning into 0 or the enum's default member.
        /// </summary>
        public int? FormId { get; set; }
        public int? SignupTableId { get; set; }
        public int? SignupTableEntityId { get; set; }
        public AppConstants.ItemType? SignupTableEntityType { get; set; }
        public SignupTable SignupForm { get; set; }
        /// <summary>
        /// Nullable long here, while LiveQuizDto.QuizCollectionId is a plain long; a null here has
        /// no matching quiz value.
        /// </summary>
        public long? QuizCollectionId { get; set; }
        public bool IsSpeakerViewing { get; set; }
        public CheckInStatus CheckInStatusV2 { get; set; }
        public StreamingInfo StreamingInfo { get; set; }
        public IEnumerable<News.TagRelationshipDto> Related { get; set; }
        public int? SummitId { get; set; }
        public string Workflow { get; set; }
        public int PanelLeadStatus { get; set; }
        public Conference.AuditStatus AuditStatus { get; set; }
    }

    public class SignupTable
    {
        public int Id { get; set; }
        public string TableName { get; set; }
        public string TableJson { get; set; }
        public DateTime CreationTime { get; set; }
    }

    public class StreamingInfo
    {
        public string RtmpUrl { get; set; }
        public string RtmpKey { get; set; }
        public string LogoUrl { get; set; }
        public int Provider { get; set; }
    }

    public class CheckInStatus
    {
        public int TimeLiveStatus { get; set; }
        public int PlayerStatus { get; set; }
        public bool ShowSignUp { get; set; }
    }

    public class SharedFile
    {
        public long Id { get; set; }
        public string FileName { get; set; }
        public string DownloadLink { get; set; }
        public int? DocumentId { get; set; }
    }

    public class Episode
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string AmshlsV3URL { get; set; }
        public string AmsStreamingUrl { get; set; }
        public int Id { get; set; }
    }

    /// <summary>
    /// Counts is stored on its own and not computed from Photos.Length, so the two can differ, for
    /// example Photos holding 20 entries while Counts reports 150.
    /// </summary>
    public class ActivityPhotoDto
    {
        public Photo[] Photos { get; set; }
        public int Counts { get; set; }
    }

    public class Photo
    {
        public string PreviewAddress { get; set; }
        public string PhotoUrl { get; set; }
        public int Id { get; set; }
    }

    public class RegisteredDto
    {
        public bool IsUserRegistered { get; set; }
    }

    /// <summary>
    /// The nested User and the DisplayName and DisplayAvatar strings are separate values, and
    /// nothing here makes one derive from the other.
    /// </summary>
    public class MessageDto
    {
        public DateTime CreationTime { get; set; }
        public User User { get; set; }
        public string DisplayName { get; set; }
        public string DisplayAvatar { get; set; }
        public string Message { get; set; }
        public string AttachmentUrl { get; set; }
        public string AttachmentDisplayName { get; set; }
        /// <summary>
        /// Nullable, so a message with no media length leaves it null instead of TimeSpan.Zero.
        /// </summary>
        public TimeSpan? MediaTimeLength { get; set; }
        public bool IsSpeakerTalking { get; set; }
        public int Id { get; set; }
    }

    public class User
    {
        public string FullName { get; set; }
        public string AvatarUrl { get; set; }
        public string Title { get; set; }
        public string Department { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public int Id { get; set; }
    }

    public class SettingDto
    {
        public string LivePanelBlobContainer { get; set; }
        public string RealTimeChatUrl { get; set; }
        public string RealTimeChatRoomId { get; set; }
    }

    /// <summary>
    /// MyAnswer and MyChoiceIds are stored independently; nothing here checks that the ids in
    /// MyChoiceIds match Id values in Choices.
    /// </summary>
    public class LiveQuizDto
    {
        public string MyAnswer { get; set; }

        public string Discriminator { get; set; }
        public long QuizCollectionId { get; set; }

        public Choice[] Choices { get; set; }

        public string Question { get; set; }

        public int[] MyChoiceIds { get; set; }
        public int Id { get; set; }
    }

    public class Choice
    {
        public string Content { get; set; }

        public int Id { get; set; }
    }
    
    /// <summary>
    /// Answer is typed as object, so it may hold any value and a reader must check its runtime type
    /// before casting.
    /// </summary>
    public class PostFormDto
    {
        public FormType Type { get; set; }

        public string Question { get; set; }

        public bool Required { get; set; }

        public bool IsMultiChoice { get; set; }

        public object Answer { get; set; }

        public bool OnlyCheckbox { get; set; }
    }

    /// <summary>
    /// TableJson is kept as a raw string, as on SignupTable, and is not parsed or checked here.
    /// </summary>
    public class SignupTableOutputDto
    {
        public int TableId { get; set; }
        public string TableName { get; set; }
        public string TableJson { get; set; }
        public string Link { get; set; }
        public string Description { get; set; }
        public string DynamicBlacklistInfo { get; set; }
    }
}
