/*
 * Each test opens a screen in the running app and checks an effect that goes through the phone:
 * copying a share link, the version label and the update dialog, the download folder, and the
 * start ad's countdown and tap. Waits use app.Until on a condition, and UI actions run through
 * app.OnMain. A test that changes the app settings puts them back in a finally block, so the other
 * tests in the "App" collection see the defaults.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using MvxStandardTemplate.Droid;
using MvxStandardTemplate.Droid.Pages;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// Jobs of the running app (AppFixture, zhangsan signed in) that rest on what the phone gives it: the
    /// clipboard and the share sheet's list, the installed version, the app's folders, the player's ready
    /// state and a tap on the start ad.
    /// </summary>
    [Collection("App")]
    public class PhoneServicesTests
    {
        /// <summary>
        /// The line the app prints when the update dialog opens; it is counted, not just looked
        /// for, because earlier tests may already have printed it.
        /// </summary>
        const string UpdateDialog = "[Android] dialog: MvxStandardTemplate.Droid.Pages.MineUpdateAppPage";

        readonly AppFixture app;

        public PhoneServicesTests(AppFixture app) => this.app = app;

        [Fact]
        public async Task TheShareSheetsCopyLinkPutsTheLinkOnTheClipboard()
        {
            var activity = await app.Open<ActivityDetailViewModel, ActivityListModel>(new ActivityListModel { Id = 1, IsActivity = true });
            // Sharing waits for the link to load, since the clipboard is compared with it.
            app.Until(() => activity.ShareUrl != null, "the activity's link");

            app.OnMain(() => activity.ShareCommand.Execute(null));
            var sheet = app.Until(() => AlertDialog.Showing, "the share sheet");
            // The item is found by its label, so its position in the sheet does not matter.
            app.OnMain(() => sheet.ClickItem(Array.IndexOf(sheet.Items, "复制链接")));

            var clipboard = (ClipboardManager)Application.Context.GetSystemService(Context.ClipboardService);
            Assert.Equal("https://api.bopodastaging.example/static/event1.html", clipboard.Text);
        }

        [Fact]
        public async Task TheMeTabShowsTheInstalledVersionAndTheUpdateCheckOffersANewerOne()
        {
            var mine = await app.Open<MineViewModel>();
            app.SendTab("Mine");
            // "v1.0" is the version of the installed app as its manifest gives it.
            app.Until(() => mine.AppVersion == "v1.0", "the manifest's version on the Me tab");

            // The tenant names a newer Android version and its download (as the root page stores them from the server).
            var settings = app.Resolve<IAppSettings>();
            (settings.AndroidLatestVersion, settings.TenantDroidAppLink) = ("1.1", "https://api.bopodastaging.example/static/app.apk");
            // The finally block resets both settings even if the dialog never shows, so later
            // tests see no newer version.
            try
            {
                // Counting before the tap means only a dialog opened by this command satisfies the
                // wait below.
                var shown = app.Lines.Count(l => l == UpdateDialog);
                app.OnMain(() => mine.SettingSelectedCommand.Execute(mine.Menus.Single(m => m.Id == (int)MenuEnum.ChangeVersion)));
                app.Until(() => app.Lines.Count(l => l == UpdateDialog) > shown, "the update dialog");
            }
            finally
            {
                (settings.AndroidLatestVersion, settings.TenantDroidAppLink) = (null, null);
            }
        }

        [Fact]
        public async Task AVideoDownloadLandsInTheAppsFilesFolder()
        {
            var detail = await app.Open<DownloadDetailViewModel, VideoListModel>(new VideoListModel { Id = 1, LivingTile = "云计算入门" });
            app.Until(() => detail.DownloadSources.Count == 1, "the download sources");

            app.OnMain(() => detail.DownloadCommand.Execute(null));

            var file = detail.DownloadModel.LocalFile;
            // LocalFile is known as soon as the command runs, so its folder is checked at once;
            // the file itself appears later, hence the wait.
            Assert.Equal(Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "com.quamedex.telvalin", "files"), Path.GetDirectoryName(file));
            app.Until(() => File.Exists(file), "the downloaded file");
        }

        [Fact]
        public async Task TheStartAdVideoCountsDownOnceThePlayerIsReadyThenStartsTheApp()
        {
            await app.Open<StartupAdPageViewModel, StartupAdModel>(new StartupAdModel
            {
                Banner = new Banner { VideoURL = "https://api.bopodastaging.example/media/ad.mp4", NoSkipSeconds = 2 }
            });
            // Opening the ad puts its Android activity on top, which gives access to its native
            // views.
            var page = (StartupAdPage)app.TopActivity;
            var skip = page.FindViewById<TextView>(Resource.Id.btnSkip);

            // With NoSkipSeconds = 2, the skip label must show exactly "2 跳过" and then "1 跳过", in
            // that order.
            app.Until(() => app.TextsOf(skip).SequenceEqual(new[] { "2 跳过", "1 跳过" }), "the countdown");
            // Once the countdown ends, the ad page finishes and RootPage comes to the top.
            app.Until(() => page.IsFinishing && app.TopActivity is RootPage, "the app after the ad");
        }

        [Fact]
        public async Task TappingTheStartAdPictureOpensItsLink()
        {
            await app.Open<StartupAdPageViewModel, StartupAdModel>(new StartupAdModel
            {
                Banner = new Banner { ImageURL = "https://api.bopodastaging.example/static/landing.jpg", LinkURL = "https://www.vendor.example/ad", NoSkipSeconds = 60 }
            });
            var page = (StartupAdPage)app.TopActivity;
            var picture = page.FindViewById<ImageView>(Resource.Id.imageView);
            // The touch listener is taken from the JNI call log: the last setOnTouchListener call
            // on the picture's handle, whose first argument is the listener.
            var touch = Java.Interop.JniRuntimeLog.Calls.Last(c => c.Target == picture.Handle && c.Member == "setOnTouchListener");
            var listener = Java.Lang.Object.GetObject<View.IOnTouchListener>((IntPtr)touch.Args[0], Android.Runtime.JniHandleOwnership.DoNotTransfer);

            // A Down and then an Up at the same spot make one tap.
            foreach (var action in new[] { MotionEventActions.Down, MotionEventActions.Up })
                app.OnMain(() => listener.OnTouch(picture, MotionEvent.Obtain(0, 0, action, 0, 0, 0)));

            var external = app.Until(() => app.Shown<LiveExternalViewModel>(), "the ad's link");
            Assert.Equal("https://www.vendor.example/ad", external.ExternalLiveWebUrl);
            // The tap both opens the link and closes the ad page.
            Assert.True(page.IsFinishing);
        }
    }
}
