/*
 * Plain data classes: SectionModel holds a section's id, name, image string and description, and
 * ExclusiveModel holds a playlist's id, origin and name.
 */
namespace MvxStandardTemplate
{
    public class SectionModel
    {
        public int Id { get; set; }

        public string SectionName { get; set; }

        public string SectionImage { get; set; }

        public string SectionDes { get; set; }
    }

    public class ExclusiveModel
    {
        public string PlaylistId { get; set; }

        public string Origin { get; set; }

        public string PlaylistName { get; set; }
    }
}
