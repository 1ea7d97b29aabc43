// Stand-in for the Android part of Xamarin.FFImageLoading.Forms: the CachedImage renderer's Init,
// which on Android keeps the renderer linked in. No renderer is made here (nothing is drawn).
namespace FFImageLoading.Forms.Platform
{
    public class CachedImageRenderer
    {
        public static void Init(bool? enableFastRenderer) { }
    }
}
