using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Model.Conference;
using MvxStandardTemplate.Model.News;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// News, activity and conference screens (B4) of the running app (AppFixture, zhangsan signed in)
    /// against stubs/Server's seed: conference 1 (年度技术大会) with two halls and a menu.
    /// </summary>
    [Collection("App")]
    public class NewsScreenTests
    {
        readonly AppFixture app;

        public NewsScreenTests(AppFixture app) => this.app = app;

        /// <summary>The conference list opens a conference with its halls and speakers; a hall lists its topics; the menu opens.</summary>
        [Fact]
        public async Task AConferenceShowsItsHallsSpeakersAndMenu()
        {
            var list = await app.Open<ConferenceListViewModel>();
            app.SendTab("ConferenceList");
            app.Until(() => list.All.Count > 0, "the conferences");
            Assert.Equal("年度技术大会", list.All[0].Title);

            var conference = await app.Open<ConferenceDetailViewModel, ConferenceListModel>(list.All[0]);
            Assert.Equal(new[] { "云计算分会场", "AI 分会场" }, conference.Halls.Select(h => h.HallName));
            app.Until(() => conference.Speakers?.Count == 2, "the speakers");
            var page = app.Pages.Single(p => p.BindingContext == conference);
            app.Until(() => Views(page).OfType<Xamarin.Forms.Label>().Select(l => l.Text).Intersect(new[] { "云计算分会场", "陈老师" }).Count() == 2, "the hall and speaker tiles");

            app.OnMain(() => conference.ToHallDetailsCommand.Execute(conference.Halls[0]));
            var hall = app.Until(() => app.Shown<ConferenceHallDetailViewModel>(), "the hall");
            app.Until(() => hall.Topics.Count > 0, "the hall's topics");
            Assert.Equal("云原生直播课", Assert.Single(hall.Topics).Title);
            app.OnMain(() => hall.ToIntroCommand.Execute());
            var intro = app.Until(() => app.Shown<RichTextWebViewViewModel>(), "the hall's introduction");
            Assert.Equal(hall.Description, intro.Model.WebUrl);

            app.OnMain(() => conference.ToMenuCommand.Execute());
            var menu = app.Until(() => app.Shown<ConferenceMenuViewModel>(), "the menu");
            Assert.Equal(new[] { "大会议程", "分会场" }, menu.Menus.Select(m => m.Title));
        }

        static System.Collections.Generic.IEnumerable<Xamarin.Forms.Element> Views(Xamarin.Forms.Element element)
            => ((Xamarin.Forms.IElementController)element).LogicalChildren.SelectMany(c => Views(c).Prepend(c));

        /// <summary>The activity list shows the activities; one opens with its details.</summary>
        [Fact]
        public async Task TheActivityListOpensAnActivity()
        {
            var list = await app.Open<ActivityListViewModel>();
            app.SendTab(AppConstants.AppTemplate.Tab4Message);
            app.Until(() => list.All.Count > 0, "the activities");
            Assert.Contains(list.All, a => a.TitleText == "开发者沙龙");

            var activity = await app.Open<ActivityDetailViewModel, ActivityListModel>(new ActivityListModel { Id = 1, IsActivity = true });
            Assert.Equal("开发者沙龙", activity.ActTitle);
            Assert.Contains("线下交流活动", activity.Content);
        }

        /// <summary>The audio page of a news item plays its audio with the text, images taken out.</summary>
        [Fact]
        public async Task TheNewsAudioPageTakesTheNewsWithoutImages()
        {
            var audio = await app.Open<NewsAudioViewModel, NewsAudioModel>(new NewsAudioModel
            {
                Id = 1, Title = "云服务年度报告发布", AudioUrl = "https://api.bopodastaging.example/media/news1.mp3",
                Detail = "<p>年度报告<img src=\"https://api.bopodastaging.example/static/news1.jpg\"/>显示</p>"
            });
            Assert.Equal("<p>年度报告显示</p>", audio.NewsItem.Detail);
            Assert.Equal(1, AppConstants.AudioNewsId);
        }

        /// <summary>The card editor refuses a card without a title, then one without a picture.</summary>
        [Fact]
        public async Task TheCardEditorNeedsATitleAndAPicture()
        {
            var editor = await app.Open<AdaptiveCardEditViewModel, string>("live-panel");
            app.OnMain(() => editor.SendCommand.Execute());
            app.Until(() => app.Dialogs.Shown.Any(d => d.StartsWith("alert:") && d.Contains("标题不能为空")), "the title alert");
            app.OnMain(() =>
            {
                editor.Title = "活动海报";
                editor.SendCommand.Execute();
            });
            app.Until(() => app.Dialogs.Shown.Any(d => d.StartsWith("alert:") && d.Contains("请选择图片")), "the picture alert");
            Assert.Same(editor, app.Shown<AdaptiveCardEditViewModel>());
        }

        /// <summary>A news item's page loads the news with its speakers and comments.</summary>
        [Fact]
        public async Task ANewsPageLoadsTheNews()
        {
            var news = await app.Open<NewsDetailViewModel, NewsListModel>(new NewsListModel { Id = 1 });
            var dto = await news.GetNewsDatails();
            Assert.Equal("云服务年度报告发布", dto.Title);
            Assert.Contains("云服务使用量持续增长", dto.Content);
            Assert.Equal("陈老师", Assert.Single(await news.GetSpeakers()).SpeakerName);
        }

        /// <summary>Leaving the comment input without publishing posts nothing and keeps the news page.</summary>
        [Fact]
        public async Task LeavingTheCommentInputPostsNothing()
        {
            var news = await app.Open<NewsDetailViewModel, NewsListModel>(new NewsListModel { Id = 1 });
            Task<Services.CommentModel> written = null;
            app.OnMain(() => written = news.ToCommentCommand());
            var input = app.Until(() => app.Shown<InputCommentViewModel>(), "the input page");
            // As the back key does: the input page goes without a result.
            await app.OnMainAsync(() => app.Navigation.Close(input));
            Assert.Null(await written);
            Assert.Same(news, app.Shown<NewsDetailViewModel>());
        }
    }
}
