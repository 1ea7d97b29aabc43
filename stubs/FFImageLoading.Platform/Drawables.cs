// Stand-in for the Android part of Xamarin.FFImageLoading: a loaded image as a bitmap drawable (the
// bytes are loaded for real; decoding is Android's BitmapFactory, SkiaSharp in the stand-in).
using System.Threading.Tasks;
using Android.Graphics;
using FFImageLoading.Drawables;
using FFImageLoading.Work;

namespace FFImageLoading.Drawables
{
    public class SelfDisposingBitmapDrawable : Android.Graphics.Drawables.BitmapDrawable
    {
        public SelfDisposingBitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) : base(res, bitmap) { }
    }
}

namespace FFImageLoading
{
    public static class TaskParameterAndroidExtensions
    {
        public static async Task<SelfDisposingBitmapDrawable> AsBitmapDrawableAsync(this TaskParameter parameters)
        {
            var bytes = await parameters.Load();
            var bitmap = await BitmapFactory.DecodeByteArrayAsync(bytes, 0, bytes.Length);
            return new SelfDisposingBitmapDrawable(Android.App.Application.Context.Resources, bitmap);
        }
    }
}
