using System;
using System.Buffers.Binary;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Azure.Storage.Blobs;
using MonkeyCache.FileStore;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// Uploads of the running app (AppFixture, zhangsan signed in): a file picked from the gallery (the file named
    /// by MEDIA_PICK_FILE, made by the test) or a voice message goes to the blob service (Azurite, started beside
    /// stubs/Server) and then to the server or the live's chat room; and a question waits for its answer.
    /// </summary>
    [Collection("App")]
    public class UploadScreenTests : IAsyncLifetime
    {
        const string BlobService = "http://127.0.0.1:10000/devstoreaccount1/";

        /// <summary>A 1x1 PNG.</summary>
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg==");

        readonly AppFixture app;

        public UploadScreenTests(AppFixture app) => this.app = app;

        public Task InitializeAsync() => Session.BeginAsync(app);

        public Task DisposeAsync()
        {
            Environment.SetEnvironmentVariable("MEDIA_PICK_FILE", null);
            return Session.EndAsync(app);
        }

        static string Unique(string text) => text + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>The user's choice in the gallery: a file with these bytes.</summary>
        static void Pick(string extension, byte[] bytes)
        {
            var path = Path.Combine(Directory.CreateTempSubdirectory("pick-").FullName, "picked" + extension);
            File.WriteAllBytes(path, bytes);
            Environment.SetEnvironmentVariable("MEDIA_PICK_FILE", path);
        }

        /// <summary>An MP4's ftyp box and a 300 KB mdat: over the upload's 256 KB block size, so it goes up in blocks.</summary>
        static byte[] Mp4()
        {
            var mdat = new byte[300_000];
            BinaryPrimitives.WriteInt32BigEndian(mdat, mdat.Length);
            Encoding.ASCII.GetBytes("mdat").CopyTo(mdat, 4);
            return Encoding.ASCII.GetBytes("\0\0\0\u0010ftypisom\0\0\u0002\0").Concat(mdat).ToArray();
        }

        /// <summary>What the blob service holds at the URL that the app got for its upload.</summary>
        async Task<byte[]> Blob(string url)
        {
            Assert.StartsWith(BlobService, url);
            var name = new BlobUriBuilder(new Uri(url));
            var blob = new BlobServiceClient(app.Resolve<IAppSettings>().BlobConnectionString)
                .GetBlobContainerClient(name.BlobContainerName).GetBlobClient(name.BlobName);
            return (await blob.DownloadContentAsync()).Value.Content.ToArray();
        }

        /// <summary>
        /// Two viewers in live 1's chat room, the second the sender. Each is the chat page's own view model (the one it
        /// makes, LiveChatViewModel.ViewModel), as the live page takes it and the card form sends through it.
        /// </summary>
        async Task<(LiveChatViewModel viewer, LiveChatViewModel sender)> Chats()
        {
            var chats = new LiveChatViewModel[2];
            for (var i = 0; i < 2; i++)
            {
                await app.Open<LiveChatViewModel>();
                var chat = chats[i] = LiveChatViewModel.ViewModel;
                chat.LiveListModel = new LiveListModel { Id = 1, EnabledChat = true };
                await app.OnMainAsync(() => chat.LoadData(false));
            }
            await Task.Delay(1000);
            return (chats[0], chats[1]);
        }

        [Fact]
        public async Task AVideoPickedFromTheGalleryIsUploadedAndListedInTheUploads()
        {
            var video = Mp4();
            Pick(".mp4", video);
            var list = await app.Open<UploadVideoListViewModel>();
            var before = app.Shown<UploadVideoViewModel>();
            app.OnMain(() => list.UploadVideoCommand.Execute());
            var form = Session.Next(app, before);
            app.OnMain(() => form.UploadVideoCommand.Execute());
            Assert.Equal("picked.mp4", form.VideoName);

            var name = Unique("我的视频");
            app.OnMain(() => { form.Title = name; form.Description = "上传演示"; form.SubmitCommand.Execute(); });
            var listed = app.Until(() => list.All.FirstOrDefault(u => u.Name == name && u.Id != 0), "the upload listed by the server", 60);
            Assert.Equal(video, await Blob(listed.PreviewUrl));
        }

        [Fact]
        public async Task APictureFromTheGalleryBecomesTheAvatar()
        {
            app.Dialogs.ActionSheetAnswer = "相册";
            Pick(".png", Png);
            var before = app.Resolve<IAppSettings>().UserImage;
            var profile = await app.Open<MineProfileViewModel>();
            app.OnMain(() => profile.ChangeUserImageCommand.Execute(null));

            var avatar = app.Until(() => app.Resolve<IAppSettings>().UserImage is string url && url != before ? url : null, "the new avatar");
            Assert.Equal(avatar, (await app.Resolve<IAccountService>().GetUserProfileAsync()).Result.AvatarUrl);
            // Anyone's phone reads it: a plain GET, no credentials.
            Assert.Equal(Png, await new HttpClient().GetByteArrayAsync(avatar));
        }

        [Fact]
        public async Task APictureFromTheGalleryIsPostedToThePhotoWall()
        {
            app.Dialogs.ActionSheetAnswer = "相册";
            Pick(".png", Png);
            var wall = await app.Open<LivePhotoWallViewModel, LiveListModel>(new LiveListModel { Id = 1 });
            app.OnMain(() => wall.UploadCommand.Execute(null));

            app.Until(() => Session.Shown(app, "上传成功"), "the photo posted");
            var photos = (await app.Resolve<ILiveService>().GetActivityPhotosAsync(1, 0)).Result.Photos;
            Assert.Equal(Png, await Blob(photos[0].PreviewAddress));
        }

        [Fact]
        public async Task APictureCardIsUploadedAndReachesTheOtherViewers()
        {
            app.Dialogs.ActionSheetAnswer = "相册";
            Pick(".png", Png);
            var (viewer, sender) = await Chats();
            app.OnMain(() => sender.SendCardCommand.Execute(null));
            var card = app.Until(() => app.Shown<AdaptiveCardEditViewModel>(), "the card form");
            app.OnMain(() => card.ChoosePictureCommand.Execute(null));
            Assert.NotNull(card.ImagePath);

            var title = Unique("看这里");
            app.OnMain(() => { card.Title = title; card.SendCommand.Execute(null); });
            var sent = app.Until(() => viewer.ChatData.FirstOrDefault(m => m.CardJson?.Contains(title) == true), "the card at the other viewer");
            Assert.Equal(Png, await Blob(Regex.Match(sent.CardJson, "http://[^\"?]+").Value));
        }

        [Fact]
        public async Task APictureCardTitleWithQuotesReachesTheOtherViewersAsTyped()
        {
            app.Dialogs.ActionSheetAnswer = "相册";
            Pick(".png", Png);
            var (viewer, sender) = await Chats();
            app.OnMain(() => sender.SendCardCommand.Execute(null));
            var card = app.Until(() => app.Shown<AdaptiveCardEditViewModel>(), "the card form");
            app.OnMain(() => card.ChoosePictureCommand.Execute(null));

            var tag = Unique("看");
            var title = "\"新品\" " + tag;
            app.OnMain(() => { card.Title = title; card.SendCommand.Execute(null); });
            var sent = app.Until(() => viewer.ChatData.FirstOrDefault(m => m.CardJson?.Contains(tag) == true), "the card at the other viewer");
            Assert.Equal(title, (string)Newtonsoft.Json.Linq.JObject.Parse(sent.CardJson)["body"][1]["text"]);
        }

        [Fact]
        public async Task AVoiceMessageIsRecordedUploadedAndSent()
        {
            var (viewer, sender) = await Chats();
            app.OnMain(() => sender.LongPressedCommand.Execute(null));
            await Task.Delay(1500);
            app.OnMain(() => sender.StopCommand.Execute(null));

            var sent = app.Until(() => viewer.ChatData.FirstOrDefault(m => m.AttachmentUrl?.StartsWith(BlobService) == true && m.AttachmentUrl.EndsWith(".wav")),
                "the voice message at the other viewer");
            // A silent 3GPP recording (AMR-NB), as the recorder was set up.
            var audio = await Blob(sent.AttachmentUrl);
            Assert.Equal("ftyp3gp4", Encoding.ASCII.GetString(audio, 4, 8));
        }

        [Fact]
        public async Task AGalleryPickWithNoFileChosenLeavesTheFormWithoutAVideo()
        {
            var form = await app.Open<UploadVideoViewModel, UploadListModel>(null);
            app.OnMain(() => form.UploadVideoCommand.Execute());
            Assert.Equal("选择视频", form.VideoName);
            app.OnMain(() => form.SubmitCommand.Execute());
            Assert.True(Session.Shown(app, "请选择视频"));
        }

        /// <summary>
        /// Signed out, the root's privacy question waits for the user; declining opens the policy and asks again,
        /// agreeing stores the consent and the root goes on to its home tab.
        /// </summary>
        [Fact]
        public async Task ThePrivacyQuestionWaitsForTheUserThenTheRootGoesOn()
        {
            const string Question = "confirm:  阅读并同意《隐私协议》方可继续使用 [同意/隐私协议]";
            const string Home = "[Forms] page: MvxStandardTemplate.Pages.MainListPage (embedded)";
            await Session.SignOutAsync(app);
            Barrel.Current.Empty("AllowPrivacy");
            int Count(Func<string, bool> line) { lock (app.Lines) return app.Lines.Count(line); }
            var (homes, opened) = (Count(l => l == Home), Count(l => l.StartsWith("[Browser] open: ")));

            await app.Open<RootViewModel>();
            app.Until(() => app.Dialogs.Waiting.Contains(Question), "the privacy question");
            await Task.Delay(1000);
            Assert.Equal(homes, Count(l => l == Home));

            Assert.True(app.Dialogs.Tap("隐私协议"));
            app.Until(() => app.Dialogs.Waiting.Contains(Question), "the question asked again");
            Assert.Equal(opened + 1, Count(l => l.StartsWith("[Browser] open: ")));
            Assert.True(app.Dialogs.Tap("同意"));
            app.Until(() => Count(l => l == Home) > homes, "the root's home tab");
            Assert.True(Barrel.Current.Get<bool>("AllowPrivacy"));
        }
    }
}
