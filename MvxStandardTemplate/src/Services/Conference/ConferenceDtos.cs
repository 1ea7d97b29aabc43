/*
 * Plain data shapes that the conference API's JSON is read into: a list entry, a full conference
 * with its halls and home-page layout, a hall's topics, a menu tree and an audit state.
 */
using System;
using System.Collections.Generic;

namespace MvxStandardTemplate.Services.Conference
{
    public class ConferenceListDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string PosterUrl { get; set; }
    }

    /// <summary>
    /// One conference. LeadStatus 1 or 4 shows the sign-up tip; CustomHomeContent orders the
    /// sections of the page.
    /// </summary>
    public class ConferenceDto
    {
        public string Name { get; set; }
        /// <summary>
        /// These times are nullable, so a missing or null value in the JSON stays null.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string PosterUrl { get; set; }
        public string SponsorPage { get; set; }
        public string Description { get; set; }
        public string CustomContent { get; set; }
        public int? SignupTableId { get; set; }
        public int LeadStatus { get; set; }
        public bool IsLeaded { get; set; }
        public AuditStatus AuditStatus { get; set; }
        public List<HallDto> Halls { get; set; }
        public CustomHomeContent CustomHomeContent { get; set; }
    }

    public class HallDto
    {
        public int Id { get; set; }
        public string HallName { get; set; }
        public string PosterUrl { get; set; }
    }

    public class CustomHomeContent
    {
        public List<CustomArea> Areas { get; set; }
        public int? SpeakerNum { get; set; }
    }

    /// <summary>
    /// Id is "description", "hall", "sponsor" or "speaker".
    /// </summary>
    public class CustomArea
    {
        public string Id { get; set; }
        public bool Show { get; set; }
    }

    public class HallDetailDto
    {
        public string Introduction { get; set; }
        public string CustomContent { get; set; }
        public List<TopicDto> Topics { get; set; }
    }

    public class TopicDto
    {
        public int Id { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// These times are not nullable, so each topic's JSON must carry both of them; a null value
        /// makes deserialization fail.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public AppConstants.LiveState LiveState { get; set; }
    }

    /// <summary>
    /// A menu entry: Link is a web address (http...) or an in-app link.
    /// </summary>
    public class ConferenceCustomMenuItem
    {
        public string Title { get; set; }
        public string Link { get; set; }
        /// <summary>
        /// Each child is another menu item of the same type, so menus nest to any depth. A missing
        /// list stays null rather than empty.
        /// </summary>
        public List<ConferenceCustomMenuItem> ChildMenuItems { get; set; }
    }

    /// <summary>
    /// The members take the values 0, 1 and 2 in order. A numeric JSON value maps by that position,
    /// and a missing one defaults to Audit.
    /// </summary>
    public enum AuditStatus
    {
        Audit,
        AuditFailed,
        Approved
    }
}
