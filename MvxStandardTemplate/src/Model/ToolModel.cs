/*
 * Holds one tool entry's image URL, title, link and id.
 */
namespace MvxStandardTemplate.Model
{
    public class ToolModel
    {
        public string ImageUrl { get; set; }
        public string Title { get; set; }
        public string Link { get; set; }
        public int Id { get; set; }
        
    }
}
