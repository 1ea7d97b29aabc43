/*
 * Data shapes for video content: VideoDto describes one video with playback, category, timing,
 * transcript and nested SerieUnits, Feature carries a subset of those fields, and VideoListDto has
 * no members.
 */
using System;

namespace MvxStandardTemplate.Services
{
    public class VideoDto
    {
        public VideoDto()
        {
        }

        public string Name { get; set; }

        public string Description { get; set; }

        public string PosterURL { get; set; }

        public DateTime Time { get; set; }

        public Category Category { get; set; }

        public Playback Playback { get; set; }

        public string Transcript { get; set; }

        /// <summary>
        /// Holds items of the same type, so one video can contain further videos.
        /// </summary>
        public VideoDto[] SerieUnits { get; set; }

        public TimeSpan Length { get; set; }

        public int Id { get; set; }
    }

    public class Feature
    {
        public string Name { get; set; }

        public string PosterURL { get; set; }

        public DateTime Time { get; set; }

        public Category Category { get; set; }

        public Playback Playback { get; set; }

        public TimeSpan Length { get; set; }

        public int Id { get; set; }
    }

    public class VideoListDto {
        public VideoListDto()
        {
        }
    }
}
