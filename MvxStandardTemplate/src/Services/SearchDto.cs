/*
 * Search response: per-type counts, a total and the SearchResult list. Each result names its kind
 * in ResultType and may carry a Length.
 */
using System;
using System.Collections.Generic;

namespace MvxStandardTemplate.Services
{
    public class SearchDto
    {
        public int PanelCounts { get; set; }
        public int UnitCounts { get; set; }
        public int NewsCounts { get; set; }
        public int PlaylistCounts { get; set; }
        public int TotalCount { get; set; }
        public int AnswerCounts { get; set; }
        public int QuestionCounts { get; set; }
        public int DocumentCounts { get; set; }
        /// <summary>
        /// Holds the returned results; the count fields are separate values, and nothing here keeps
        /// them in step with this list's size.
        /// </summary>
        public List<SearchResult> SearchResults { get; set; }
    }

    public class SearchResult
    {
        public int Id { get; set; }
        public string QACode { get; set; }        
        public string Title { get; set; }        
        public string ShortDescription { get; set; }        
        public string ResultType { get; set; }        
        public string Link { get; set; }        
        public string ImageUrl { get; set; }        
        public DateTime CreationTime { get; set; }        
        public int OccurrenceTimes { get; set; }        
        /// <summary>
        /// Nullable, so a result without a length deserializes to null instead of TimeSpan.Zero.
        /// </summary>
        public TimeSpan? Length { get; set; }        
    }
}
