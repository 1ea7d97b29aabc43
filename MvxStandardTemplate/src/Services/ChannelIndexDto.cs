/*
 * Shapes of the tag and home-content lists that SearchService returns. ChannelIndexDto reaches its
 * SearchResult items through a Related wrapper, while HomeContentDto holds them directly in Items.
 */
using System.Collections.Generic;

namespace MvxStandardTemplate.Services
{
    public class ChannelIndexDto
    {
        public int Id { get; set; }
        public string Icon { get; set; }        
        public string Content { get; set; }        
        public List<Related> Related { get; set; }        
    }

    public class HomeContentDto
    {
        public int Id { get; set; }
        public string Icon { get; set; }
        public string Title { get; set; }        
        public List<SearchResult> Items { get; set; }        
    }

    public class Related
    {
        public SearchResult RelatedObject { get; set; }
    }
}
