/*
 * Header entry with an image, title, link URL and Id.
 */
namespace MvxStandardTemplate.Model
{
    public class MoreHeaderModel
    {
        public string Image { get; set; }
        public string Title { get; set; }
        public string LinkUrl { get; set; }
        public int Id { get; set; }
    }
}
