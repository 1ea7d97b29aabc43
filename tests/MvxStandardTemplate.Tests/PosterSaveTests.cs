using System.IO;
using System.Threading.Tasks;
using MvxStandardTemplate.Droid;
using MvxStandardTemplate.Services;
using SkiaSharp;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The poster's save (AppFixture, zhangsan signed in): the PNG that the poster composes goes through the app's
    /// DeviceService to the shared poster file.
    /// </summary>
    [Collection("App")]
    public class PosterSaveTests
    {
        readonly AppFixture app;

        public PosterSaveTests(AppFixture app) => this.app = app;

        [Fact]
        public async Task ASavedPosterIsAJpegOfTheComposedImage()
        {
            using var surface = SKSurface.Create(new SKImageInfo(40, 30));
            surface.Canvas.Clear(SKColors.Orange);
            using var png = surface.Snapshot().Encode();
            var device = app.Resolve<IDeviceService>();
            try
            {
                Assert.True(await device.SavePhotoAsync(png.ToArray()));

                var saved = File.ReadAllBytes(ShareHelper.Instance.ShareImagePath);
                Assert.Equal(SKEncodedImageFormat.Jpeg, SKCodec.Create(new MemoryStream(saved)).EncodedFormat);
                using var image = SKBitmap.Decode(saved);
                Assert.Equal((40, 30), (image.Width, image.Height));
            }
            finally
            {
                device.DeleteCacheImage();
            }
        }
    }
}
