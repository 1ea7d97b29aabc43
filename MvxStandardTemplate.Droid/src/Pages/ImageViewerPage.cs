using System;
using Android.App;
using Android.OS;
using Eldarel.Solsavan.Viewer;
using MvxStandardTemplate.Droid.Helpers;

namespace MvxStandardTemplate.Droid.Pages
{
    /// <summary>
    /// Full-screen image browser started by DeviceService.ShowPhotos and the web view's OpenImage:
    /// the intent carries the image urls ("Images") and the one to open first ("Position", -1 when
    /// the tapped url is not in the list, shown as the first).
    /// </summary>
    [Activity(Theme = "@style/Theme.ImageViewer")]
    public class ImageViewerPage : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var images = Intent.GetStringArrayExtra("Images") ?? new string[0];
            var position = Math.Max(Intent.GetIntExtra("Position", 0), 0);
            var imageViewer = new ImageViewer(this);
            SetContentView(imageViewer);
            imageViewer.ImageData(images)
                .ImageLoader(new ImageLoaderHelper())
                .ShowIndex(true)
                .Watch(position);
        }
    }
}
