/*
 * Property bags for promotional banners. Banner carries an active flag, an ordering Index and a
 * NoSkipSeconds count. HomeBanner holds the home-screen form, with app image and video links and
 * no flag or index.
 */
using System;

namespace MvxStandardTemplate.Services
{
    public class Banner
    {
        public bool IsActive { get; set; }
        public string BannerText { get; set; }
        public string ImageURL { get; set; }
        public string LinkURL { get; set; }
        public string VideoURL { get; set; }
        public string InAppURL { get; set; }
        public int NoSkipSeconds { get; set; }
        public int Index { get; set; }
    }

    public class HomeBanner
    {
        public string BannerText { get; set; }
        public string LinkURL { get; set; }
        public string InAppURL { get; set; }
        public string AppImageURL { get; set; }
        public string AppVideoURL { get; set; }
    }
}
