/*
 * Describes a playable item by title, poster, duration, video URL and id, with its subtitle
 * tracks. Each track holds a kind, source, language, label, id and default flag.
 */
using System;
using System.Collections.Generic;

namespace MvxStandardTemplate.Model
{
    public class WorkflowItem
    {
        /// <summary>
        /// Each instance gets a fresh GUID string, so two new items differ unless Id is assigned.
        /// </summary>
        public string Id { get; set; } = Guid.NewGuid().ToString();

        public string Title { get; set; }

        public string Poster { get; set; }

        public int Duration { get; set; }

        public string VideoUrl { get; set; }

        public int VideoId { get; set; }

        public List<SubtitleItem> Subtitles { get; set; }
    }

    public class SubtitleItem
    {
        /// <summary>
        /// Defaults to "subtitles" unless another kind is assigned.
        /// </summary>
        public string Kind { get; set; } = "subtitles";

        public string Src { get; set; }
        
        public string Srclang { get; set; }

        public string Label { get; set; }

        public int SubtitleId { get; set; }

        public bool Default { get; set; }
    }
}
