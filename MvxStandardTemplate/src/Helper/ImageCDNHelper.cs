/*
 * String extensions that append a density-scaled size parameter to image URLs containing "cdn";
 * the display density is read once, when the class is first used.
 */
using Xamarin.Essentials;

namespace MvxStandardTemplate.Helper
{
    public static class ImageCDNHelper
    {
        private static readonly double density = DeviceDisplay.MainDisplayInfo.Density;
        public static string GetCDNUrl(this string imageUrl, int width = 0, int height = 0)
        {
            if ((string.IsNullOrEmpty(imageUrl)) || !imageUrl.Contains("cdn")) return imageUrl;

            // Width wins over height. With density 2 and width 100 the URL gains ?basic=200w.
            // Null, empty or non-CDN URLs, or no positive size, are returned unchanged.
            if (width > 0)
                return $"{imageUrl}?basic={(int)(width * density)}w";
            if (height > 0)
				return $"{imageUrl}?basic={(int)(height * density)}h";
            return imageUrl;
        }
        /// <summary>
        /// Builds exactly the same URL as GetCDNUrl.
        /// </summary>
        public static string GetCDNBasic(this string imageUrl, int width = 0, int height = 0)
        {
            if ((string.IsNullOrEmpty(imageUrl)) || !imageUrl.Contains("cdn")) return imageUrl;

            if (width > 0)
                return $"{imageUrl}?basic={(int)(width* density)}w";
			if (height > 0)
				return $"{imageUrl}?basic={(int)(height* density)}h";
			return imageUrl;
        }
    }
}
