using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using MvxStandardTemplate.Droid.Renderer;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The jobs that run through the Android head's renderers (013 Renderer/*), which the Forms
    /// platform stand-in makes for the views of each page shown, in the running app (AppFixture)
    /// against stubs/Server's seed: news 1 (with unit 1's audio, speaker 陈老师), live 1, document 1
    /// (云服务白皮书.pdf).
    /// </summary>
    [Collection("App")]
    public class RendererScreenTests
    {
        readonly AppFixture app;

        public RendererScreenTests(AppFixture app) => this.app = app;

        static string Text(object arg) => JNIEnv.GetString((IntPtr)arg, JniHandleOwnership.DoNotTransfer);

        /// <summary>The Java calls of one member, on one object when a target is given.</summary>
        static JniCall[] Calls(string member, IntPtr target = default)
            => JniRuntimeLog.Calls.Where(c => c.Member.Split('.')[0] == member && (target == default || c.Target == target)).ToArray();

        /// <summary>The scripts the app has run in a web view's page.</summary>
        static string[] Scripts(IntPtr webView) => Calls("evaluateJavascript", webView).Select(c => Text(c.Args[0])).ToArray();

        /// <summary>Whether the player has been prepared with a media source made for the address.</summary>
        static bool Prepared(Java.Lang.Object player, string url) => Calls("prepare", player.Handle).Any(prepare
            => JniRuntimeLog.Calls.Any(c => c.Target == (IntPtr)prepare.Args[0] && c.Member.StartsWith("(")
                && Java.Lang.Object.GetObject<Android.Net.Uri>((IntPtr)c.Args[0], JniHandleOwnership.DoNotTransfer).ToString() == url));

        /// <summary>Opening news 1 loads articles.html, and once it has loaded the app fetches the news and its speakers and puts them in.</summary>
        [Fact]
        public async Task ANewsArticleShowsTheNewsAndItsSpeakers()
        {
            var news = await app.Open<NewsDetailViewModel, NewsListModel>(new NewsListModel { Id = 1 });
            var view = app.Until(() => app.Pages.OfType<Pages.News.NewsDetailPage>().FirstOrDefault(p => p.BindingContext == news)?.FindByName<CustomViews.DetailsWebView>("formsWebView"), "the article view");
            var webView = app.Until(() => (Platform.GetRenderer(view) as DetailsWebViewRenderer)?.Control, "the article's web view");
            Assert.Contains("file:///android_asset/articles.html", Calls("loadUrl", webView.Handle).Select(c => Text(c.Args[0])));
            app.Until(() => Scripts(webView.Handle).Count(s => s.StartsWith("updateModel(") || s.StartsWith("updateSpeakers(")) == 2, "the news and its speakers");
            Assert.Contains(Scripts(webView.Handle), s => s.StartsWith("updateModel(") && s.Contains("云服务年度报告发布"));
            Assert.Contains(Scripts(webView.Handle), s => s.StartsWith("updateSpeakers(") && s.Contains("陈老师"));
            Assert.Equal("云服务年度报告发布", news.ActTitle);
        }

        /// <summary>
        /// From the news list, a news item's audio page plays the audio of the news (its unit's
        /// stream) in the player; pause and play then stop and start it.
        /// </summary>
        [Fact]
        public async Task TheNewsAudioPagePlaysTheNewsAndPauseAndPlayToggleIt()
        {
            var list = await app.Open<NewsListViewModel>();
            app.SendTab("NewsList");
            app.Until(() => list.All.Count > 0, "the news");
            app.OnMain(() =>
            {
                list.SelectedNewsItem = list.All.First(n => n.Id == 1);
                list.ToDetailCommand.Execute();
            });
            var detail = app.Until(() => app.Shown<NewsDetailViewModel>() is { AudioUrl: { } } d ? d : null, "the news's audio");
            Assert.Equal("https://api.bopodastaging.example/media/unit1/index.m3u8", detail.AudioUrl);

            app.OnMain(() => detail.ToNewsAudioCommand.Execute());
            var audio = app.Until(() => app.Shown<NewsAudioViewModel>(), "the audio page");
            // The shared player (ExoPlayerManager) prepared with the news's audio (earlier pages may have used it before).
            var player = app.Until(() => ExoPlayerVideo.ExoPlayer.ExoPlayerManager.Instance.SimpleExoPlayer is { } p && Prepared(p, detail.AudioUrl) ? p : null, "the player prepared with the audio");
            app.Until(() => audio.AudioPlayStatus == AppConstants.PlayStatus.Playing, "the audio to play");

            app.OnMain(() => audio.ChangePlayStatusCommand.Execute());
            Assert.False(Convert.ToBoolean(Calls("setPlayWhenReady", player.Handle).Last().Args[0]));
            app.OnMain(() => audio.ChangePlayStatusCommand.Execute());
            Assert.True(Convert.ToBoolean(Calls("setPlayWhenReady", player.Handle).Last().Args[0]));
        }

        /// <summary>Runs the job with lisi, one of live 1's speakers, signed in, then puts the fixture's session back.</summary>
        async Task AsTheSpeakerAsync(Func<Task> job)
        {
            var settings = app.Resolve<IAppSettings>();
            var token = settings.AccountToken;
            try
            {
                var login = await new AccountService(null).LoginAsync("lisi", "Speaker#2", "test");
                settings.AccountToken = login.Result.Token;
                await job();
            }
            finally
            {
                settings.AccountToken = token;
            }
        }

        /// <summary>A speaker's push page of a live starts the camera preview in its view.</summary>
        [Fact]
        public Task ASpeakersPushPageStartsThePreview() => AsTheSpeakerAsync(async () =>
        {
            var previews = Calls("startCameraPreview").Length;
            var push = await app.Open<LiveTXVideoViewModel, LiveListModel>(new LiveListModel { Id = 1, StartTime = DateTime.Now });
            var page = app.Pages.OfType<Pages.Live.LiveTXVideoPage>().Single(p => p.BindingContext == push);
            var renderer = (TXLiveVideoRenderer)Platform.GetRenderer(Views(page).OfType<CustomViews.TXLiveVideo>().Single());
            app.Until(() => Calls("startCameraPreview").Length > previews, "the preview");
            Assert.Equal("com/tencent/rtmp/TXLivePusher", Calls("startCameraPreview").Last().JniType);
            Assert.IsType<Com.Tencent.Rtmp.UI.TXCloudVideoView>(renderer.Control);
        });

        /// <summary>
        /// As the speaker, live 1's push page (from the live's page) loads the live's logo into its watermark image, which
        /// shows the watermark button; a tap hands the logo to the pusher as a bitmap, a second tap takes it off.
        /// </summary>
        [Fact]
        public Task TheSpeakersWatermarkGoesOnAndOffThePusher() => AsTheSpeakerAsync(async () =>
        {
            var info = await app.Open<LiveInfoViewModel>();
            info.LiveListModel = new LiveListModel { Id = 1 };
            await app.OnMainAsync(() => info.LoadData());
            var before = app.Shown<LiveTXVideoViewModel>();
            app.OnMain(() => info.ToTXLiveCommand.Execute(null));
            var push = Session.Next(app, before);
            app.Until(() => push.IsWaterMarkEnable, "the watermark button");

            var marks = Calls("setWatermark").Length;
            app.OnMain(() => push.SetWatermarkCommand.Execute(null));
            var on = app.Until(() => Calls("setWatermark").Skip(marks).FirstOrDefault(), "the watermark on the pusher");
            Assert.True(Java.Lang.Object.GetObject<Android.Graphics.Bitmap>((IntPtr)on.Args[0], JniHandleOwnership.DoNotTransfer).Width > 0);
            app.OnMain(() => push.SetWatermarkCommand.Execute(null));
            var off = app.Until(() => Calls("setWatermark").Skip(marks + 1).FirstOrDefault(), "the watermark off the pusher");
            Assert.Equal(IntPtr.Zero, (IntPtr)off.Args[0]);
        });

        /// <summary>An activity's page hands the activity's MPEG-DASH address to its player, which is prepared with it.</summary>
        [Fact]
        public async Task AnActivitysVideoIsPreparedInItsPlayer()
        {
            var activity = await app.Open<ActivityDetailViewModel, ActivityListModel>(new ActivityListModel { Id = 2, IsActivity = true });
            Assert.Equal("https://api.bopodastaging.example/media/event2/index.mpd", activity.VideoUrl);
            app.Until(() => ExoPlayerVideo.ExoPlayer.ExoPlayerPortraitMode.Instance.SimpleExoPlayer is { } p && Prepared(p, activity.VideoUrl), "the player prepared with the video");
        }

        /// <summary>A document opened as a live's or a tag's list opens it is downloaded, then shown by the document reader with the downloaded file.</summary>
        [Fact]
        public async Task ADownloadedPdfIsShownWithItsFile()
        {
            var opened = Calls("openFile").Length;
            var file = await app.Open<WebContentViewModel, WebContentModel>(new WebContentModel { Title = "云服务白皮书.pdf", FileId = 1 });
            app.Until(() => file.PDFUrl, "the downloaded document", 60);
            Assert.StartsWith("%PDF", File.ReadAllText(file.PDFUrl));
            var open = app.Until(() => Calls("openFile").Skip(opened).SingleOrDefault(), "the reader");
            Assert.Equal("com/tencent/smtt/sdk/TbsReaderView", open.JniType);
            var path = Calls("putString", (IntPtr)open.Args[0]).Single(c => Text(c.Args[0]) == "filePath");
            Assert.Equal(file.PDFUrl, Text(path.Args[1]));
        }

        /// <summary>The elements on a page, not those of a page inside it.</summary>
        static IEnumerable<Element> Views(Element element)
            => ((IElementController)element).LogicalChildren.Where(c => !(c is Page)).SelectMany(c => Views(c).Prepend(c));

        /// <summary>
        /// The views on the pages open in the app (those the tests have opened, and a search page
        /// opened here) each have the renderer exported for them, holding them: each renderer was made
        /// and given its view without an exception.
        /// </summary>
        [Fact]
        public async Task EachViewOnTheOpenPagesHasItsRenderer()
        {
            await app.Open<SearchListViewModel, string>("All");
            var rendered = 0;
            app.OnMain(() =>
            {
                foreach (var page in app.Pages)
                {
                    foreach (var view in Views(page).Prepend(page).OfType<VisualElement>())
                    {
                        var exported = Xamarin.Forms.Internals.Registrar.Registered.GetHandlerTypeForObject(view);
                        if (exported == null)
                            continue;
                        var renderer = Platform.GetRenderer(view);
                        Assert.IsType(exported, renderer);
                        Assert.Same(view, renderer.Element);
                        rendered++;
                    }
                }
            });
            Assert.True(rendered > 0);
        }
    }
}
