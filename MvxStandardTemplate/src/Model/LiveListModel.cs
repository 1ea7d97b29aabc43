/*
 * Model for one live event, covering state, schedule, streaming URLs, speaker, form binding and
 * switches for Q&A, quiz and chat. It has no change notification, so bound views read values only
 * once. The DTO constructor fills only the listing fields and derives IsLive, IsLiving and
 * LivePeriod from the state; stream URLs, speaker, tags and the other flags stay at their defaults
 * unless assigned later.
 */
namespace MvxStandardTemplate.Model
{
    using Helper;
    using MvxStandardTemplate.Services.Conference;
    using Services.Live;
    using Services.Speaker;
    using Share;
    using System;
    using System.Collections.Generic;
    using static MvxStandardTemplate.AppConstants;

    public class LiveListModel
    {
        public int Id { get; set; }
        public bool UIImageLoaded { get; set; }
        public int FormId { get; set; }
        public int? FormEntityId { get; set; }
        public ItemType? FormEntityType { get; set; }
        public string LiveTitle { get; set; }
        public LiveState LiveState { get; set; }
        public DateTime StartTime { get; set; }
        public string LivePeriod { get; set; }
        public string LiveImage { get; set; }
        public string RtmpUrl { get; set; }
        public string LiveTemplate { get; set; }
        public bool AllowShare { get; set; }
        public string ShareUrl { get; set; }
        /// <summary>
        /// 直播已结束
        /// </summary>
        /// <value><c>true</c> if is live; otherwise, <c>false</c>.</value>
        public bool IsLive { get; set; }
        /// <summary>
        /// 直播正在进行
        /// </summary>
        /// <value><c>true</c> if living; otherwise, <c>false</c>.</value>
        public bool IsLiving { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public QuestionModel Question { get; set; }
        public int PhotosCount { get; set; }
        public bool EnableQA { get; set; }
        public bool EnableQuzi { get; set; }
        public bool EnabledChat { get; set; }
        public bool AllowEmbed { get; set; }
        public int PlayerStatus { get; set; }
        public int PanelLeadStatus { get; set; }
        public string WaterMakerUrl { get; set; }
        /// <summary>
        /// 是否是腾讯云的按天进入直播
        /// </summary>
        public bool IsTencentCloud { get; set; }
        /// <summary>
        /// 是否是直播组织者
        /// </summary>
        public bool IsSpeaker { get; set; }
        /// <summary>
        /// 是否需要审核
        /// </summary>
        public bool AuditEnabled { get; set; }
        public string Workflow { get; set; }
        public Subtitle[] Subtitles { get; set; }
        public string AmshlSv3Url { get; set; }
        public string AmsStreamingUrl { get; set; }
        public string VideoUrl { get; set; }
        public SpeakerDto Speaker { get; set; }
        public List<string> Tags { get; set; }
        public int LeadeStatus { get; set; }
        public AuditStatus AuditStatus { get; set; }

        /// <summary>
        /// Leaves every property at its default; callers fill them through property setters.
        /// </summary>
        public LiveListModel() { }
        public LiveListModel(ActivityListDto item)
        {
            Id = item.Id;
            // The image URL is passed through GetCDNUrl with height 200 rather than stored raw.
            LiveImage = item.ImageURL.GetCDNUrl(height:200);
            // The raw state is cast to LiveState and assigned before the lines below, because
            // IsLive, IsLiving and LivePeriod all read this property.
            LiveState = (LiveState)item.LiveState;
            // True for every state other than OffLine, so it is also true in both states that set
            // IsLiving.
            IsLive = LiveState != LiveState.OffLine;
            // In progress when the state is watch in advance or watch live now.
            IsLiving = LiveState == LiveState.WatchInAdvance || LiveState == LiveState.WatchLiveNow;
            LiveTitle = item.Title;
            Location = item.Location;
            StartTime = item.StartTime;
            EnableQA = item.EnableQASystem;
            EnableQuzi = item.IsQuizEnabled;
            EnabledChat = item.IsChatEnabled;
            Description = item.Description;
            // The period display text comes from CommonHelper, using the cast state and the DTO's
            // start time.
            LivePeriod = CommonHelper.GetTextByLiveState(LiveState, item.StartTime);
        }
    }
}
