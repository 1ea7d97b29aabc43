/*
 * Holds a blob container, blob name and blob URL together with an upload's display name and
 * description.
 */
namespace MvxStandardTemplate.Model
{
    public class UploadCreateModel
    {
        public string BlobContainerName { get; set; }
        public string BlobName { get; set; }
        public string BlobUrl { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
