/*
 * Defines two property-only data shapes, one for speaker panels and one for speaker units, each
 * with an integer Id and a DateTime.
 */
using System;

namespace MvxStandardTemplate.Services.Speaker
{
    public class SpeakerPanelDto
    {
        public int Id { get; set; }

        /// <summary>
        /// This is a plain integer, and no values for it are defined here.
        /// </summary>
        public int LiveState { get; set; }

        public string Title { get; set; }

        public string ImageURL { get; set; }

        public DateTime StartTime { get; set; }
    }

    public class SpeakerUnitDto
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string PosterURL { get; set; }

        public DateTime Time { get; set; }
    }
}
