using System;
using System.IO;
using System.Threading.Tasks;
using MvxStandardTemplate.ViewModels;
using SkiaSharp;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The poster (Me → 秀一秀) of the running app (AppFixture, zhangsan signed in): the user's photo, picked from the
    /// gallery (the file named by MEDIA_PICK_FILE, made by the test), goes through the image cropper's crop screen.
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

        [Fact]
        public async Task APhotoFromTheGalleryIsCroppedSquareForThePoster()
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory("pick-").FullName, "picked.png");
            using (var picture = new SKBitmap(300, 200))
            using (var file = File.Create(path))
                picture.Encode(file, SKEncodedImageFormat.Png, 100);
            Environment.SetEnvironmentVariable("MEDIA_PICK_FILE", path);
            app.Dialogs.ActionSheetAnswer = "相册";
            var poster = await app.Open<PosterViewModel>();
            app.OnMain(() => poster.SelectImageCommand.Execute());

            var cropped = app.Until(() => poster.PosterImage, "the cropped photo");
            using var square = SKBitmap.Decode(cropped);
            Assert.Equal((200, 200), (square.Width, square.Height));
        }
    }
}
