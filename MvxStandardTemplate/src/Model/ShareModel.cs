/*
 * Share request carrying the link, text, title, image and target platform, with flags for image
 * sharing, mini-program sharing and screen orientation. PlatformInfo describes one share target
 * with its icon and display name.
 */
namespace MvxStandardTemplate.Model
{
    public class ShareModel
    {
        public int VideoId { get; set; }
        public string VideoImage { get; set; }
        public int SharePlatformId { get; set; }
        public string ImageUrl { get; set; }
        public string ShareLink { get; set; }
        public string ShareText { get; set; }
        public string ShareTitle { get; set; }
        /// <summary>
        /// Defaults to ShareType.Video when the creator sets no type.
        /// </summary>
        public ShareType ShareType { get; set; } = ShareType.Video;
        public string Platform { get; set; }
        public bool IsShareIamge { get; set; }
        public bool AllowShareMiniProgram { get; set; }
        /// <summary>
        /// 竖屏模式
        /// </summary>
        public bool IsPortraitModel { get; set; }

    }
    public class PlatformInfo
    {
        public int Id { get; set; }
        public string Icon { get; set; }
        public string DiaplayName { get; set; }
        public string Platform { get; set; }
    }
}
