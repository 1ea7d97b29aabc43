namespace MvxStandardTemplate.Helper
{
    /// <summary>
    /// Widths asked of the image CDN (Thumbor) for common images.
    /// </summary>
    public static class ThumborWidth
    {
        public const int AVATAR_MEDIUM = 80;
    }
}
