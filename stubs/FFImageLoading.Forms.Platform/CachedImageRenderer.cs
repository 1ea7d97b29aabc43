// Stand-in for the Android part of Xamarin.FFImageLoading.Forms: the CachedImage renderer's Init,
// which on Android keeps the renderer linked in and, as the library does, keeps its disk cache in the
// app's cache folder. No renderer is made here (nothing is drawn).
using System.IO;
using FFImageLoading.Cache;

namespace FFImageLoading.Forms.Platform
{
    public class CachedImageRenderer
    {
        public static void Init(bool? enableFastRenderer) =>
            ImageService.Instance.Config.DiskCache = new SimpleDiskCache(Path.Combine(Android.App.Application.Context.CacheDir.AbsolutePath, "FFSimpleDiskCache"));
    }
}
