/*
 * Holds one subtitle cue: its text between StartTime and EndTime, a SubtitleId, its own Id and an
 * integer Length stored apart from the two times.
 */
using System;

namespace MvxStandardTemplate.Services
{
    public class SubtitleContent
    {
        public int SubtitleId { get; set; }
        public TimeSpan StartTime { get; set; }        
        public TimeSpan EndTime { get; set; }        
        public string Content { get; set; }        
        public int Length { get; set; }        
        public int Id { get; set; }        
    }
}
