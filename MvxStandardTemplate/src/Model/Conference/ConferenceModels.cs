/*
 * Plain property bags with no behaviour: a conference list entry and a topic each carry an id, a
 * title and start and end times, a hall carries an id, a name and a poster URL, and a topic also
 * holds a live state.
 */
using System;

namespace MvxStandardTemplate.Model.Conference
{
    public class ConferenceListModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string PosterUrl { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
    }

    public class HallModel
    {
        public int Id { get; set; }
        public string HallName { get; set; }
        public string PosterUrl { get; set; }
    }

    /// <summary>
    /// A topic (session) of a hall; Id -1 is the header row.
    /// </summary>
    public class TopicModel
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public AppConstants.LiveState LiveState { get; set; }
    }
}
