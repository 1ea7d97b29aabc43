/*
 * Opens pages of the running app against the seeded server and follows each through to what the
 * user ends up with: a downloaded PDF, a finished video file, a playing live stream, a course
 * page, a bot chat, a sign-up form and a chosen poster template. Every test waits for asynchronous
 * work with app.Until and makes taps and property changes through app.OnMain. Navigation is
 * checked by saving the view model shown before a command and handing it to Session.Next. The bot
 * and poster tests find a row's cell in the page's ListView and raise its button click or row tap.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ExoPlayerVideo.ExoPlayer;
using Microsoft.Bot.Connector.DirectLine;
using MvxStandardTemplate.Droid;
using MvxStandardTemplate.Droid.Pages;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Pages.Me;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// Jobs that rest on what stubs/Server serves from its seed: the files it names, in-app links under the app's
    /// prefix, a live's stream, the school's courses, the tenant's bot and Android link, sign-up forms and poster
    /// templates; with the pages that pass a tapped row's item to their commands (poster templates, bot cards).
    /// </summary>
    [Collection("App")]
    public class SeededContentScreenTests : IAsyncLifetime
    {
        readonly AppFixture app;

        public SeededContentScreenTests(AppFixture app) => this.app = app;

        public Task InitializeAsync() => Session.BeginAsync(app);

        public Task DisposeAsync() => Session.EndAsync(app);

        /// <summary>
        /// Flattens a view tree depth first, each view before its children. Only Layout&lt;View&gt;
        /// containers are entered, so views inside other containers such as a ContentView are not
        /// reached.
        /// </summary>
        static IEnumerable<View> Views(View view) => new[] { view }.Concat(view is Layout<View> layout ? layout.Children.SelectMany(Views) : Enumerable.Empty<View>());

        [Fact]
        public async Task ADocumentOpensWithTheServersPdf()
        {
            var file = await app.Open<WebContentViewModel, WebContentModel>(new WebContentModel { FileId = 1, Title = "云服务白皮书.pdf" });
            app.Until(() => file.PDFUrl, "the downloaded document");
            // The local file must start with the PDF header, and no parse-failure alert may be on
            // screen.
            Assert.StartsWith("%PDF-", File.ReadAllText(file.PDFUrl));
            Assert.False(Session.Shown(app, "解析失败"));
        }

        [Fact]
        public async Task AVideoDownloadCompletesWithItsBytes()
        {
            var detail = await app.Open<DownloadDetailViewModel, VideoListModel>(new VideoListModel { Id = 1, LivingTile = "云计算入门" });
            // Exactly one download source is expected for video 1 before the download starts.
            app.Until(() => detail.DownloadSources.Count == 1, "the download sources");
            app.OnMain(() => detail.DownloadCommand.Execute(null));

            app.Until(() => detail.DownloadModel.Status == DownloadStatus.Downloaded, "the finished download");
            var bytes = File.ReadAllBytes(detail.DownloadModel.LocalFile);
            // The file length must match the size the model recorded, so a truncated download
            // fails here.
            Assert.Equal(detail.DownloadModel.TotalSize, bytes.Length);
            // In an MP4-family file, bytes 4 to 7 hold the ftyp box type.
            Assert.Equal("ftyp", Encoding.ASCII.GetString(bytes, 4, 4));
        }

        [Fact]
        public async Task AnInAppBannerOpensItsVideo()
        {
            var home = await app.Open<HomeViewModel>();
            app.SendTab("Home");
            // The test waits for both banners and for loading to finish, so Position 0 refers to
            // the first seeded banner.
            app.Until(() => home.Banners.Count == 2 && !home.IsBusy, "the banners");
            var before = app.Shown<VideoDetailViewModel>();

            app.OnMain(() =>
            {
                // Position is set before StartCommand runs, because it picks which banner's link
                // the command opens.
                home.Position = 0;
                home.StartCommand.Execute(null);
            });
            var video = Session.Next(app, before);
            Assert.Equal(1, video.VideoId);
        }

        [Fact]
        public async Task ALiveThatIsOnPlaysItsStream()
        {
            const string stream = "https://api.bopodastaging.example/media/live1/live1.ism/manifest";
            var live = await app.Open<LiveDetailViewModel, LiveListModel>(new LiveListModel { Id = 1 });
            var page = app.Until(() => app.TopActivity is LiveDetailPage p && p.ViewModel == live && live.LiveUrl != null ? p : null, "the live's stream");
            var player = page.FindViewById<ExoPlayerLayout>(Resource.Id.playerView);
            Assert.Equal(stream, live.LiveUrl);
            // The player receives the manifest address with a DASH format suffix appended, while
            // the view model keeps the bare address.
            Assert.Equal(stream + "(format=mpd-time-cmaf)", player.VideoUrl);
            // Only the absence of an error state is checked, not that playback has started.
            Assert.NotEqual(PlayerStates.Error, player.UiState);
        }

        /// <summary>
        /// The school's course list opens a video's page with the school site's title, text, stream (which the server
        /// serves), share link and subtitles; a number the site doesn't know shows its message as the alert.
        /// </summary>
        [Fact]
        public async Task TheSchoolsCourseListOpensAVideo()
        {
            var school = await app.Open<AzureSchoolListViewModel>();
            // IsRefreshing must be false as well, so the list is not read in the middle of a
            // refresh.
            app.Until(() => school.All.Count == 2 && !school.IsRefreshing, "the courses");
            Assert.Equal(new[] { "什么是云", "云上的网络" }, school.All.Select(c => c.TitleText));
            Assert.Equal("云计算基础课", school.CourseName);
            var before = app.Shown<ActivityDetailViewModel>();
            app.OnMain(() =>
            {
                school.SelectedListItem = school.All[0];
                school.ToDetailCommand.Execute(null);
            });
            var course = Session.Next(app, before);
            // VideoUrl is filled in after the page opens, so the test waits for it before
            // comparing the other fields.
            app.Until(() => course.VideoUrl != null, "the course's video");
            Assert.Equal(("什么是云", "云计算的基本概念。"), (course.ActTitle, course.Content));
            Assert.Equal("https://www.school.example/media/c1/c1-01.ism/manifest(format=m3u8-aapl-v3)", course.VideoUrl);
            // The stream address is fetched with a plain HttpClient and must return an HLS
            // playlist, which shows the server serves it.
            Assert.StartsWith("#EXTM3U", await new System.Net.Http.HttpClient().GetStringAsync(course.VideoUrl));
            Assert.Equal("https://www.school.example/course/1/c1-01", course.ShareUrl);
            Assert.Equal("https://www.school.example/media/c1/c1-01.vtt", course.Subtitles.Single().AmsAccessURL);

            // An unknown school course number is opened directly. The site's message must show as
            // an alert, and the title stays null.
            var unknown = await app.Open<ActivityDetailViewModel, ActivityListModel>(new ActivityListModel { IsAzureSchool = true, AzureSchoolNumber = "C9-99" });
            app.Until(() => Session.Shown(app, "课程不存在"), "the unknown course's alert");
            Assert.Null(unknown.ActTitle);
        }

        /// <summary>
        /// The Me tab opens the tenant's bot; the user's message reaches the bot's conversation; a hero card the bot
        /// answers shows its action, whose tap opens the news it links to. The settings carry the tenant's Android link.
        /// </summary>
        [Fact]
        public async Task TheBotChatTakesAMessageAndItsCardsActionOpensItsLink()
        {
            Assert.Equal("https://api.bopodastaging.example/static/android.html", app.Resolve<IAppSettings>().TenantDroidAppLink);
            var mine = await app.Open<MineViewModel>();
            app.SendTab("Mine");
            // Menus can still be null while the tab loads, hence the null-conditional access.
            var row = app.Until(() => mine.Menus?.FirstOrDefault(m => m.Id == (int)MenuEnum.MyAiAssistant), "the assistant's row");
            var before = app.Shown<MineBotViewModel>();
            app.OnMain(() => mine.SettingSelectedCommand.Execute(row));
            var bot = Session.Next(app, before);
            // The test waits until the bot page is no longer busy and IsShow is false before it
            // sends anything.
            app.Until(() => !bot.IsBusy && !bot.IsShow, "the conversation");

            var text = ServerApp.Unique("你好");
            app.OnMain(() =>
            {
                bot.TextToSend = text;
                bot.OnSendCommand.Execute(null);
            });
            // Every local conversation is searched for the sent text, which yields the id of the
            // conversation the page is using.
            var conversation = app.Until(() => LocalBotService.ConversationIds.FirstOrDefault(id => LocalBotService.GetActivities(id).Any(a => a.Text == text)), "the message in the conversation");

            // This is a hero card with one openUrl button whose value is an in-app link to news 2.
            var card = "{\"title\":\"AI 峰会\",\"buttons\":[{\"type\":\"openUrl\",\"title\":\"查看新闻\",\"value\":\"default://News/2\"}]}";
            // The card is posted into that conversation from the bot's account, so the page
            // receives it as an incoming message.
            LocalBotService.PostActivity(conversation, new Activity
            {
                Type = ActivityTypes.Message, From = new ChannelAccount("bot", "小助手"),
                Attachments = new List<Attachment> { new Attachment { ContentType = "application/vnd.microsoft.card.hero", Content = card } }
            });
            // The card's title becomes the message title, which is how the message is found.
            var message = app.Until(() => bot.Messages.FirstOrDefault(m => m.Title == "AI 峰会"), "the bot's card");
            var news = app.Shown<NewsDetailViewModel>();
            app.OnMain(() =>
            {
                // Views only descends into Layout<View>, so the page's content must reach the
                // chat's ListView through such layouts.
                var list = Views((View)app.Pages.OfType<MineBotPage>().First(p => p.BindingContext == bot).Content).OfType<ListView>().Single();
                // TemplatedItems is indexed like Messages, so the message's index gives its cell.
                var cell = (ViewCell)list.TemplatedItems[bot.Messages.IndexOf(message)];
                // SendClicked raises the button's click as a tap would, which runs the card
                // action.
                Views(cell.View).OfType<Button>().Single(b => b.Text == "查看新闻").SendClicked();
            });
            // The page opened by the tap must show news 2, the target of the card's link.
            Assert.Equal(2, Session.Next(app, news).NewsItem.Id);
        }

        [Fact]
        public async Task AFilledSignUpFormSignsUpAndAnEmptyRequiredFieldIsRefused()
        {
            // A fresh user is signed up so that live 2 still shows the sign-up lead for them.
            await ServerApp.SignUpAsync();
            var info = await app.Open<LiveInfoViewModel>();
            info.LiveListModel = new LiveListModel { Id = 2 };
            await app.OnMainAsync(() => info.LoadData());
            Assert.True(info.IsLead);

            var before = app.Shown<SignupTableViewModel>();
            app.OnMain(() => info.SubscibeCommand.Execute());
            var form = Session.Next(app, before);
            // The form has three fields. Pressing next with the name empty must be refused with an
            // alert that names the field.
            app.Until(() => form.NewProperties.Count == 3, "the form's fields");
            app.OnMain(() => form.NextCommand.Execute());
            app.Until(() => Session.Shown(app, "alert: 必填项 姓名"), "the refusal of the empty name");

            app.OnMain(() =>
            {
                // Only the name is filled in, and the test expects the submission to succeed, so
                // the other two fields must not be required.
                form.NewProperties.Single(p => p.Id == "name").Value = "赵六";
                form.NextCommand.Execute();
            });
            app.Until(() => Session.Shown(app, "提交成功!") && !info.IsLead, "the sign-up");
            // The server's own record is read to confirm the sign-up prompt is gone, not just the
            // view model's flag.
            Assert.False((await app.Resolve<ILiveService>().GetActivityAsync(2)).Result.CheckInStatusV2.ShowSignUp);
        }

        [Fact]
        public async Task TheSecondPosterTemplateChosenBecomesThePostersTemplate()
        {
            var poster = await app.Open<PosterViewModel>();
            app.Until(() => poster.Templates.Count == 2, "the templates");
            app.OnMain(() =>
            {
                // NotifyRowTapped on row 1 stands for a tap on the second template and goes
                // through the list's tap handling.
                var list = Views((View)app.Pages.OfType<PosterPage>().First(p => p.BindingContext == poster).Content).OfType<ListView>().Single();
                ((IListViewController)list).NotifyRowTapped(1, list.TemplatedItems[1]);
            });

            Assert.Equal("https://api.bopodastaging.example/static/poster-show-blue.png", poster.TemplateImage);
            // Selection is exclusive: choosing the second template clears the first.
            Assert.Equal(new[] { false, true }, poster.Templates.Select(t => t.Selected));
            // The image is loaded from the chosen template's address and disposed when the method
            // ends.
            using var image = await SkiaSharpImageHelper.LoadWebImage(poster.TemplateImage);
            Assert.Equal(8, image.Width);
        }
    }
}
