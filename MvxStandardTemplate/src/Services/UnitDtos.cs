using MvxStandardTemplate.Services.News;
using MvxStandardTemplate.Share;
using System;
using System.Collections.Generic;

namespace MvxStandardTemplate.Services
{
    /// <summary>
    /// A video as listed (playlists, categories, suggestions, searches).
    /// </summary>
    public class Unit
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string PosterURL { get; set; }
        public string PreviewPlayUrl { get; set; }
        public TimeSpan? Length { get; set; }
        public DateTime Time { get; set; }
        public int WatchTimes { get; set; }
        public int LikeCounts { get; set; }
    }

    /// <summary>
    /// One video with what its page shows. Playback.AmshlsV3URL is "&lt;-Pay required-&gt;" while it
    /// is unpaid; PreviewPlayUrl then plays instead, where there is one.
    /// </summary>
    public class UnitDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string PosterURL { get; set; }
        public string ShareURL { get; set; }
        public string VmapAddress { get; set; }
        public string PreviewPlayUrl { get; set; }
        public TimeSpan Length { get; set; }
        public DateTime Time { get; set; }
        public DateTime? ReleaseDateTime { get; set; }
        public int LikeCounts { get; set; }
        public int WatchTimes { get; set; }
        public bool? Liked { get; set; }
        public bool? Favorited { get; set; }
        public bool EnableQASystem { get; set; }
        public bool EnableEmbed { get; set; }
        public bool AuditEnabled { get; set; }
        public bool IsAudioOnly { get; set; }
        public bool IsSpeakerViewing { get; set; }
        public Subtitle[] Subtitles { get; set; }
        public Playback Playback { get; set; }
        public PayStatus PayStatus { get; set; }
        public LineDto Line { get; set; }
        public List<TagRelationshipDto> Related { get; set; }
    }

    public class Playback
    {
        public string AmshlsV3URL { get; set; }
        public string AmsMpegDashURL { get; set; }
    }

    /// <summary>
    /// A watched video in the user's history.
    /// </summary>
    public class PlaylistUnits
    {
        public int UnitId { get; set; }
        public Unit Unit { get; set; }
        public TimeSpan? WatchLength { get; set; }
        public TimeSpan? TotalLength { get; set; }
        public DateTime CreationTime { get; set; }
    }

    /// <summary>
    /// A video the user marked as favourite.
    /// </summary>
    public class FavoritedVideo
    {
        public int TargetId { get; set; }
        public FavoritedTarget Target { get; set; }
        public DateTime CreationTime { get; set; }
    }

    public class FavoritedTarget
    {
        public string Name { get; set; }
        public string PosterURL { get; set; }
        public string Length { get; set; }
    }

    /// <summary>
    /// The author of a comment.
    /// </summary>
    public class Publisher
    {
        public string FullName { get; set; }
        public string AvatarUrl { get; set; }
    }
}
