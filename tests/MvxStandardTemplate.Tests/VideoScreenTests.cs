using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ExoPlayerVideo.ExoPlayer;
using Google.Android.Material.Tabs;
using Java.Interop;
using MvxStandardTemplate.Droid;
using MvxStandardTemplate.Droid.Pages;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// Video screens (B2) of the running app (AppFixture, zhangsan signed in) against stubs/Server's
    /// seed: unit 1 (云计算入门) is free, with a subtitle, comments and questions (the server keeps what
    /// earlier runs added, so lists are checked for what they must hold).
    /// </summary>
    [Collection("App")]
    public class VideoScreenTests
    {
        const string Unit1Stream = "https://api.bopodastaging.example/media/unit1/index.m3u8";
        readonly AppFixture app;

        public VideoScreenTests(AppFixture app) => this.app = app;

        static string[] TabTexts(TabLayout tabs) => Enumerable.Range(0, tabs.TabCount).Select(i => tabs.GetTabAt(i).Text).ToArray();

        /// <summary>
        /// The video page (native) loads the video into its player and puts in its tabs; a video
        /// opened with a question opens that question's answers a second later.
        /// </summary>
        [Fact]
        public async Task AVideoPageLoadsTheVideoWithItsTabsAndOpensItsQuestion()
        {
            var question = new QuestionModel { Id = 2, Title = "这门课有配套代码吗？" };
            await app.Open<VideoDetailViewModel, VideoListModel>(new VideoListModel
            {
                Id = 1, VideoImage = "https://api.bopodastaging.example/static/unit1.jpg", LivingTile = "云计算入门", Question = question
            });
            var page = app.Until(() => app.TopActivity as VideoDetailsPage, "the video page");
            app.Until(() => page.ViewModel.VideoUrl == Unit1Stream, "the video's stream");
            Assert.Equal("云计算入门", page.ViewModel.VideoTitle);
            Assert.Equal("中文", Assert.Single(page.ViewModel.Subtitles).LanguageDisplay);
            var tabs = page.FindViewById<TabLayout>(Resource.Id.tabLayout);
            Assert.Equal(new[] { "详情", "评论", "问答", "字幕" }, TabTexts(tabs));
            app.Until(() => app.Printed("[Android] dialog: " + typeof(VideoQuestionDetailPage).FullName) || app.Printed("[Android] dialog: VideoQuestionDetailPage"), "the question's answers");
        }

        /// <summary>With video comments turned off, the video page's second tab is Q&amp;A, and choosing it lists the questions.</summary>
        [Fact]
        public async Task WithoutCommentsTheSecondTabListsTheQuestions()
        {
            var settings = app.Resolve<IAppSettings>();
            app.Until(() => settings.TenantDisplayName == "示例平台", "the tenant's settings");
            var disabled = settings.DisableVideoComment;
            settings.DisableVideoComment = true;
            try
            {
                var before = app.TopActivity;
                await app.Open<VideoDetailViewModel, VideoListModel>(new VideoListModel { Id = 1, VideoImage = "https://api.bopodastaging.example/static/unit1.jpg", LivingTile = "云计算入门" });
                var page = app.Until(() => app.TopActivity is VideoDetailsPage p && p != before ? p : null, "the video page");
                var tabs = page.FindViewById<TabLayout>(Resource.Id.tabLayout);
                app.Until(() => tabs.TabCount == 3, "the tabs");
                Assert.Equal(new[] { "详情", "问答", "字幕" }, TabTexts(tabs));

                app.OnMain(() => tabs.GetTabAt(1).Select());
                app.Until(() => typeof(VideoDetailsPage).GetField("videoQuestionViewModel", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(page) is VideoQuestionViewModel vm && vm.AllQuestions.Count > 0 ? vm : null, "the questions");
            }
            finally
            {
                settings.DisableVideoComment = disabled;
            }
        }

        /// <summary>The playlists page lists the playlists; one opens the video page with its episodes.</summary>
        [Fact]
        public async Task ThePlaylistsPageListsPlaylistsAndOneOpensItsVideos()
        {
            var sections = await app.Open<VideoSectionViewModel, ExclusiveModel>(new ExclusiveModel());
            app.Until(() => sections.All.Count == 2, "the playlists");
            Assert.Equal(new[] { "云计算系列", "AI 实战系列" }, sections.All.Select(s => s.TitleText));

            app.OnMain(() =>
            {
                sections.SelectedListItem = sections.All[0];
                sections.ToDetailCommand.Execute();
            });
            var page = app.Until(() => app.TopActivity is VideoDetailsPage p && p.ViewModel?.VideoListModel.PlaylistId == 1 ? p : null, "the playlist's video page");
            app.Until(() => page.ViewModel.VideoUrl == Unit1Stream, "the first episode's stream");
        }

        /// <summary>The video's details list its speakers and related videos; favouriting it is stored for the user.</summary>
        [Fact]
        public async Task TheDetailsTabShowsTheVideoAndItsFavouriteIsStored()
        {
            var info = await app.Open<VideoInfoViewModel>();
            info.VideoListModel = new VideoListModel { Id = 1 };
            await app.OnMainAsync(() => Task.WhenAll(info.GetVideoDetails(1), info.GetRelatedVideos()));
            Assert.Equal("云计算入门", info.LivingTile);
            Assert.Equal("从零开始了解云计算的基本概念。", info.Description);
            app.Until(() => info.Speakers.Count == 2, "the speakers");
            Assert.Contains(info.SerieUnits, u => u.Id != 1);

            var favourited = info.Favorited;
            app.OnMain(() => info.FavoriteCommand.Execute());
            var account = app.Resolve<IAccountService>();
            await app.UntilAsync(async () => (await account.GetFavoriteVideo(0)).Result.Any(f => f.TargetId == 1) != favourited, "the favourite on the server");
            Assert.NotEqual(favourited, info.Favorited);
        }

        /// <summary>The comments tab lists the video's comments; a comment written on the input page is stored.</summary>
        [Fact]
        public async Task TheCommentsTabListsCommentsAndSendsOne()
        {
            var comments = await app.Open<VideoCommentViewModel>();
            await app.OnMainAsync(() => comments.GetComments(1));
            Assert.NotEmpty(comments.Comment);

            // As the comments page does: the input page gives the text, then the comment is sent.
            var text = "很有帮助 " + System.Guid.NewGuid().ToString("N");
            Task<CommentModel> written = null;
            app.OnMain(() => written = comments.ToCommentCommand());
            var input = app.Until(() => app.Shown<InputCommentViewModel>(), "the input page");
            Assert.Equal("发评论", input.PageTitle);
            app.OnMain(() =>
            {
                input.Details = text;
                input.PublishCommand.Execute(true);
            });
            var comment = await written;
            Assert.Equal(text, comments.Comment[0].Content);
            await app.OnMainAsync(() => comments.SendComment(comment.Content));
            app.OnMain(() => comments.Comment.Clear());
            await app.OnMainAsync(() => comments.GetComments(1));
            Assert.Equal(text, comments.Comment[0].Content);
        }

        /// <summary>Leaving the comment input page without publishing (back) gives no comment.</summary>
        [Fact]
        public async Task LeavingTheCommentInputGivesNoComment()
        {
            var comments = await app.Open<VideoCommentViewModel>();
            Task<CommentModel> written = null;
            app.OnMain(() => written = comments.ToCommentCommand());
            var input = app.Until(() => app.Shown<InputCommentViewModel>(), "the input page");
            app.OnMain(() => app.Navigation.Close(input));
            Assert.Null(await written);
        }

        /// <summary>The questions tab lists the video's questions; a question opens its answers.</summary>
        [Fact]
        public async Task TheQuestionsTabListsQuestionsAndOneOpensItsAnswers()
        {
            var questions = await app.Open<VideoQuestionViewModel>();
            await app.OnMainAsync(() => questions.GetData(1));
            var question = questions.AllQuestions.First(q => q.AnswersCount > 0);

            var answers = await app.OpenMade<VideoQuestionDetailViewModel, QuestionModel>(question);
            Assert.Equal(question.Title, answers.Answers[0].Title);
            Assert.Equal(question.AnswersCount, answers.Answers.Count - 1);
        }

        /// <summary>The subtitles tab shows the chosen subtitle's lines.</summary>
        [Fact]
        public async Task TheSubtitlesTabShowsTheSubtitlesLines()
        {
            var subtitles = await app.Open<VideoSubtitleViewModel>();
            await app.OnMainAsync(() => subtitles.GetSubtitles(1, "中文"));
            Assert.Equal(new[] { "大家好，欢迎来到云计算入门。", "今天我们先讲什么是云。" }, subtitles.SubtitleContent.Select(c => c.Content));
        }

        /// <summary>A speaker's page shows the speaker and the content the speaker is in.</summary>
        [Fact]
        public async Task ASpeakersPageShowsTheSpeakerAndTheirContent()
        {
            var speaker = await app.Open<SpeakerDetailViewModel, SpeakerModel>(new SpeakerModel { Id = 1 });
            Assert.Equal("陈老师", speaker.Speaker.SpeakerName);
            Assert.Equal("首席架构师", speaker.Speaker.Title);
            Assert.NotEmpty(speaker.Speakers);
        }

        /// <summary>
        /// The video page hands unit 1's stream to the player, which prepares a media source of it; a tap
        /// on a line of the subtitles tab seeks the player to that line.
        /// </summary>
        [Fact]
        public async Task TheVideoPagePlaysItsStreamAndASubtitleLineSeeksTheVideo()
        {
            var before = JniRuntimeLog.Calls.Count;
            await app.Open<VideoDetailViewModel, VideoListModel>(new VideoListModel { Id = 1, VideoImage = "https://api.bopodastaging.example/static/unit1.jpg" });
            var page = app.Until(() => app.TopActivity as VideoDetailsPage, "the video page");
            var player = app.Until(() => ExoPlayerLayoutManager.Instance.FirstFloor == page.FindViewById<ExoPlayerLayout>(Resource.Id.VideoPlay)
                ? ExoPlayerManager.Instance.SimpleExoPlayer : null, "the player");
            var calls = JniRuntimeLog.Calls.Skip(before).ToList();
            Assert.Contains(calls, c => c.Target == player.Handle && c.Member.StartsWith("prepare."));
            Assert.Contains(calls, c => c.JniType.EndsWith("MediaSource") && c.Args.Length > 0 && c.Args[0] is System.IntPtr h
                && Java.Lang.Object.GetObject<Java.Lang.Object>(h, Android.Runtime.JniHandleOwnership.DoNotTransfer) is Android.Net.Uri uri && uri.ToString() == Unit1Stream);

            var tabs = page.FindViewById<TabLayout>(Resource.Id.tabLayout);
            app.Until(() => tabs.TabCount == 4, "the tabs");
            app.OnMain(() => tabs.GetTabAt(3).Select());
            var subtitles = app.Until(() => typeof(VideoDetailsPage).GetField("videoSubtitleViewModel", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(page) is VideoSubtitleViewModel vm && vm.SubtitleContent.Count == 2 ? vm : null, "the subtitle lines");
            app.OnMain(() =>
            {
                subtitles.SelectedSubtitle = subtitles.SubtitleContent[1];
                subtitles.ToVideoPositonCommand.Execute();
            });
            Assert.Contains(JniRuntimeLog.Calls.Skip(before), c => c.Target == player.Handle && c.Member.StartsWith("seekTo.") && (long)c.Args[0] == 5000);
        }
    }
}
