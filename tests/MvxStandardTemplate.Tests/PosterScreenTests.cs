using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using FFImageLoading.Forms;
using MvxStandardTemplate.Droid;
using MvxStandardTemplate.ViewModels;
using SkiaSharp;
using Xamarin.Forms;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The poster (Me → 秀一秀) of the running app (AppFixture, zhangsan signed in): the user's photo, picked from the
    /// gallery (the file named by MEDIA_PICK_FILE, made by the test), goes through the image cropper's crop screen;
    /// saved, the poster is the template with the photo, offered to share.
    /// </summary>
    [Collection("App")]
    public class PosterScreenTests : IAsyncLifetime
    {
        readonly AppFixture app;

        public PosterScreenTests(AppFixture app) => this.app = app;

        public Task InitializeAsync() => Session.BeginAsync(app);

        public Task DisposeAsync()
        {
            Environment.SetEnvironmentVariable("MEDIA_PICK_FILE", null);
            return Session.EndAsync(app);
        }

        /// <summary>The user picks a 300x200 photo for the poster (相册); the page shows the crop that the crop screen hands back.</summary>
        async Task<PosterViewModel> PickPhoto()
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory("pick-").FullName, "picked.png");
            using (var picture = new SKBitmap(300, 200))
            using (var file = File.Create(path))
                picture.Encode(file, SKEncodedImageFormat.Png, 100);
            Environment.SetEnvironmentVariable("MEDIA_PICK_FILE", path);
            app.Dialogs.ActionSheetAnswer = "相册";
            var poster = await app.Open<PosterViewModel>();
            var shown = false;
            var image = ((StackLayout)app.Pages.Single(p => p.BindingContext == poster).LogicalChildren.Single()).Children.OfType<CachedImage>().Single();
            image.Success += (sender, e) => shown = true;
            app.OnMain(() => poster.SelectImageCommand.Execute());
            app.Until(() => shown, "the cropped photo shown");
            return poster;
        }

        [Fact]
        public async Task APhotoFromTheGalleryIsCroppedSquareForThePoster()
        {
            var poster = await PickPhoto();

            using var square = SKBitmap.Decode(poster.PosterImage);
            Assert.Equal((200, 200), (square.Width, square.Height));
        }

        [Fact]
        public async Task SavingThePosterWritesAJpegOfTheTemplateAndOffersToShareIt()
        {
            var poster = await PickPhoto();
            app.OnMain(() => poster.SaveImageCommand.Execute());

            var sheet = app.Until(() => AlertDialog.Showing, "the share sheet");
            app.OnMain(sheet.Dismiss);
            using var template = SKBitmap.Decode(await new HttpClient().GetByteArrayAsync(poster.TemplateImage));
            using var saved = SKCodec.Create(ShareHelper.Instance.ShareImagePath);
            Assert.Equal(SKEncodedImageFormat.Jpeg, saved.EncodedFormat);
            Assert.Equal((template.Width, template.Height), (saved.Info.Width, saved.Info.Height));
        }
    }
}
