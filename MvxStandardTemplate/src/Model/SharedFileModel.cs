/*
 * Shared file entry: a 64-bit id, file type, file name and download link.
 */
namespace MvxStandardTemplate.Model
{
    public class SharedFileModel
    {
        public long Id { get; set; }
        public string FileType { get; set; }
        public string FileName { get; set; }
        public string DownloadLink { get; set; }
    }
}
