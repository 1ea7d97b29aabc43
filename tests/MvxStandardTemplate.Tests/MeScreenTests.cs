/*
 * Drives the Me screens of the running app against the stub server. Session.BeginAsync and
 * Session.EndAsync run around every test through IAsyncLifetime. Each test signs in, signs up a
 * new user or signs out, then opens view models through the app, runs their commands on the main
 * thread, and waits with app.Until for the state the server should produce. Settings and Account
 * resolve their services on each access, and some tests clear stored settings first so that a
 * later value can only have come from the server.
 */
using System.Linq;
using System.Threading.Tasks;
using Google.Android.Material.Tabs;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The "me" screens of the running app (AppFixture) against stubs/Server: the Me tab, the profile, the
    /// user's lists, settings, downloads and uploads. Tests that need another user leave zhangsan signed in again.
    /// </summary>
    [Collection("App")]
    public class MeScreenTests : IAsyncLifetime
    {
        /// <summary>
        /// The shared app fixture of the App collection, which holds navigation, dialogs and
        /// service resolution.
        /// </summary>
        readonly AppFixture app;

        public MeScreenTests(AppFixture app) => this.app = app;

        /// <summary>
        /// Resolved on each access, not stored in a field.
        /// </summary>
        IAppSettings Settings => app.Resolve<IAppSettings>();

        IAccountService Account => app.Resolve<IAccountService>();

        /// <summary>
        /// Runs before each test; DisposeAsync runs after it.
        /// </summary>
        public Task InitializeAsync() => Session.BeginAsync(app);

        public Task DisposeAsync() => Session.EndAsync(app);

        [Fact]
        public async Task TheMeTabShowsTheSignedInUserAndOpensTheirMessages()
        {
            await Session.SignInAsync(app);
            // With the stored name cleared, the name checked below can only come from what the tab
            // loads.
            Settings.UserName = null;
            // On a phone this page is the root page's fifth tab: opened here through navigation, it is then
            // filled by the message that selecting that tab on the root page sends.
            var mine = await app.Open<MineViewModel>();
            var root = await app.Open<RootViewModel>();
            // LastTag reaching 0 shows that the root page has settled on the home tab before
            // another tab is selected.
            app.Until(() => root.LastTag == 0, "the home tab");

            // Index 4 is the fifth tab. Selecting it sends the message that fills the Me view
            // model opened above.
            app.OnMain(() => app.TopActivity.FindViewById<TabLayout>(Droid.Resource.Id.tabLayout).GetTabAt(4).Select());
            app.Until(() => mine.HasLogined && mine.UserName == "张三", "the Me tab filled from the server");
            Assert.Contains(mine.Menus, m => m.Id == (int)MenuEnum.DeleteAccount);

            // The message page shown before the command is kept, so Session.Next can tell it apart
            // from the one the command opens.
            var messagesBefore = app.Shown<MineMessageViewModel>();
            app.OnMain(() => mine.SettingSelectedCommand.Execute(mine.Menus.Single(m => m.Id == (int)MenuEnum.MyMessage)));
            var messages = Session.Next(app, messagesBefore);
            app.Until(() => messages.All.Count == 2, "the messages");
            Assert.Equal(new[] { "报名成功", "欢迎使用" }, messages.All.Select(m => m.Title));
        }

        [Fact]
        public async Task TheProfileShowsWhatTheRootPageStoredFromTheServer()
        {
            await Session.SignInAsync(app);
            // Both stored fields are cleared so that the profile below must show the values the
            // root page writes back from the server.
            Settings.UserName = Settings.Department = null;
            await app.Open<RootViewModel>();
            app.Until(() => Settings.UserName == "张三", "the profile stored by the root page");

            var mine = await app.Open<MineViewModel>();
            var profileBefore = app.Shown<MineProfileViewModel>();
            app.OnMain(() => mine.ToMineProfileCommand.Execute(null));
            var profile = Session.Next(app, profileBefore);
            // A tuple checks the five profile fields in a single assertion.
            Assert.Equal(("张三", "13800000001", "zhangsan@example.com", "市场部", "经理"),
                (profile.DisplayName, profile.Phone, profile.Email, profile.UserDepartment, profile.UserTitle));

            app.OnMain(() => profile.BackCommand.Execute(null));
            // The profile counts as closed once no open page is bound to its view model.
            app.Until(() => !app.Pages.Any(p => p.BindingContext == profile), "the profile closed");
        }

        [Fact]
        public async Task TheHistoryListsTheUsersOwnVideosAndAsksTheSignedOutToSignIn()
        {
            // A new user's history starts empty. Fetching video 5 then makes it the only entry.
            await ServerApp.SignUpAsync();
            await app.Resolve<IVideoService>().GetVideoAsync(5);

            var history = await app.Open<MineVideoHistoryViewModel>();
            app.Until(() => history.HistoryVideo.Count == 1, "the watch history");
            Assert.Equal((5, "云上数据库"), (history.HistoryVideo[0].UnitId, history.HistoryVideo[0].VideoTitle));

            await Session.SignOutAsync(app);
            // Declining the sign-in prompt keeps the signed-out user on the page, where the list
            // stays empty.
            app.Dialogs.ConfirmAnswer = false;
            var signedOut = await app.Open<MineVideoHistoryViewModel>();
            app.Until(() => Session.Shown(app, "请先登录"), "the sign-in prompt");
            Assert.Empty(signedOut.HistoryVideo);
        }

        [Fact]
        public async Task TheQuestionsAreTheUsersOwn()
        {
            await Session.SignInAsync(app);
            var mine = await app.Open<MineQuestionViewModel>();
            app.Until(() => mine.Questions.Count == 1, "zhangsan's questions");
            Assert.Equal("容器和虚拟机有什么区别？", mine.Questions[0].Title);

            // A second account has no questions in the seed, so its list must end up empty.
            await Session.SignInAsync(app, "lisi", "Speaker#2");
            var others = await app.Open<MineQuestionViewModel>();
            app.Until(() => others.IsEmpty, "no questions for lisi");
        }

        [Fact]
        public async Task SettingsTurnAdvertisingOffOnTheServer()
        {
            await ServerApp.SignUpAsync();
            // The local flag starts as on, so running the command once switches advertising off.
            Settings.IsRecieveAd = true;

            var settings = await app.Open<SettingsViewModel>();
            app.OnMain(() => settings.RecieveAdCommand.Execute(null));
            app.Until(() => settings.RecieveAdImg == "switch_close.png", "advertising switched off");
            // The server profile is read back, which proves the change was sent and not only
            // shown.
            Assert.False((await Account.GetUserProfileAsync()).Result.RecieveAd);

            // The server names no newer Android version.
            app.OnMain(() => settings.CheckAppVersionCommand.Execute(null));
            // No wait is used here: the message is expected as soon as the command has run.
            Assert.True(Session.Shown(app, "已是最新版本"));
        }

        [Fact]
        public async Task TheUpdateDialogOpensOverTheApp()
        {
            // Navigates directly, without app.Open, and waits until the app's log shows the dialog
            // page was created.
            await app.Navigation.Navigate<MineUpdateAppViewModel>();

            app.Until(() => app.Printed("[Android] dialog: MvxStandardTemplate.Droid.Pages.MineUpdateAppPage"), "the update dialog");
        }

        [Fact]
        public async Task ADownloadChosenOnTheDetailPageIsKeptOnTheDevice()
        {
            await Session.SignInAsync(app);
            // The download is opened for video 1 with a title, and the kept entry is expected to
            // carry both.
            var detail = await app.Open<DownloadDetailViewModel, VideoListModel>(new VideoListModel { Id = 1, LivingTile = "云计算入门" });
            app.Until(() => detail.DownloadSources.Count == 1, "the download sources");
            Assert.Equal("720p", detail.SelectedSource.Name);

            app.OnMain(() => detail.DownloadCommand.Execute(null));

            // Until returns the first kept download whose URL matches the selected source, once
            // one exists.
            var kept = app.Until(() => Helper.DownloadHelper.Instance.DownloadedCache().FirstOrDefault(d => d.DownloadUrl == detail.SelectedSource.Url), "the download kept");
            Assert.Equal(("云计算入门", "720p", 1), (kept.Title, kept.Source, kept.VideoId));
            // After a download starts, the list of sources is hidden.
            Assert.False(detail.SourceListVisibility);
        }

        [Fact]
        public async Task TheUploadsListShowsTheUsersUploadsAgainAfterARefresh()
        {
            // A new user has no uploads, so the list first settles as empty.
            await ServerApp.SignUpAsync();
            var list = await app.Open<UploadVideoListViewModel>();
            app.Until(() => list.IsEmpty, "no uploads yet");

            // What the list does once a video is in blob storage (UploadedAction).
            Assert.True((await Account.UploadVideo(new UploadCreateModel { Name = "我的视频", BlobUrl = "https://blob.example/assets/a.mp4", BlobName = "a.mp4", BlobContainerName = "assets" })).IsSucceed);
            // The list shows the new video only after it is refreshed.
            app.OnMain(() => list.RefreshCommand.Execute(null));

            app.Until(() => list.All.Count == 1, "the uploaded video");
            Assert.Equal("我的视频", list.All[0].Name);
        }
    }
}
