using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Tabs;
using MvxStandardTemplate.Droid;
using MvxStandardTemplate.Droid.Pages;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// Home and browsing screens (B1) of the running app (AppFixture) against stubs/Server's seed. The
    /// root page's tabs load on messages that RootViewModel sends; where the manifest's app
    /// (Melmedex) names no tab for a page's message, the test sends it as the root does.
    /// </summary>
    [Collection("App")]
    public class HomeScreenTests
    {
        readonly AppFixture app;

        public HomeScreenTests(AppFixture app) => this.app = app;

        /// <summary>
        /// The root page shows its tab bar once RootViewModel has the tenant's settings, keeps the
        /// first-screen ad for the next start, and puts each tab's page in when it is chosen.
        /// </summary>
        [Fact]
        public void TheRootPageShowsItsTabsWithTheTenantsSettings()
        {
            var root = app.Until(() => AndroidHost.Phone.Activities.OfType<RootPage>().FirstOrDefault(), "the root page");
            var tabs = root.FindViewById<TabLayout>(Resource.Id.tabLayout);
            app.Until(() => app.Resolve<IAppSettings>().TenantDisplayName == "示例平台", "the tenant's settings");
            Assert.Equal(5, tabs.TabCount);
            var ad = app.Until(() => MonkeyCache.FileStore.Barrel.Current.Get<Banner>("FirstScreenVideoAD"), "the cached ad");
            Assert.Equal("https://api.bopodastaging.example/static/landing.jpg", ad.ImageURL);

            app.OnMain(() => tabs.GetTabAt(2).Select());
            app.Until(() => app.Printed("[Forms] page: MvxStandardTemplate.Pages.Conference.ConferenceListPage (embedded)"), "the conference tab");
            app.OnMain(() => tabs.GetTabAt(3).Select());
            app.Until(() => app.Printed("[Forms] page: MvxStandardTemplate.Pages.File.DocCenterPage (embedded)"), "the document tab");
        }

        /// <summary>Home lists the banners, the top tags and a section a tag; a tag opens its detail with the tags cached by home.</summary>
        [Fact]
        public async Task HomeListsBannersTagsAndSectionsAndATagOpensItsDetail()
        {
            var home = await app.Open<HomeViewModel>();
            app.SendTab("Home");
            app.Until(() => home.ChannelDatas?.Count == 2 && home.Channels.Count == 2 && !home.IsBusy, "the home contents");
            Assert.Equal(new[] { "云计算系列上线", "年度技术大会" }, home.Banners.Select(b => b.BannerText));
            Assert.Equal(new[] { "容器" }, home.Channels[0].ChildChannels.Select(c => c.Channel));
            Assert.Equal(new[] { "云计算", "人工智能" }, home.ChannelDatas.Select(c => c.Channel));
            Assert.Contains("云计算入门", home.ChannelDatas[0].Related.Select(r => r.TitleText));

            app.OnMain(() => home.ToChannelDetailsCommand.Execute(home.Channels[1]));
            var detail = app.Until(() => app.TopActivity as TagDetailPage, "the tag detail page").ViewModel;
            Assert.Equal(1, detail.Position);
            Assert.Equal(new[] { "云计算", "人工智能" }, detail.Channels.Select(c => c.Channel));
        }

        /// <summary>A tag's page lists what carries the tag; a parent tag's page lists its sub-tags, each opening its own detail.</summary>
        [Fact]
        public async Task ATagsPageListsItsContentAndAParentTagsPageItsSubTags()
        {
            var data = await app.Open<TagDataViewModel>();
            app.OnMain(() => data.LoadData(3));
            app.Until(() => data.ChannelDatas.Count > 0 && !data.IsRefreshing, "the tag's content");
            Assert.Equal(new[] { "容器与编排" }, data.ChannelDatas.Select(d => d.TitleText));

            var cloud = new ChannelModel { Id = 1, Channel = "云计算", ChildChannels = new List<ChannelModel> { new ChannelModel { Id = 3, Channel = "容器" } } };
            var child = await app.Open<TagChildViewModel>();
            app.OnMain(() =>
            {
                child.ParentChannel = cloud;
                child.IsRefreshing = true;
            });
            app.Until(() => child.ChannelDatas.Count > 0 && !child.IsRefreshing, "the sub-tags");
            Assert.Equal("容器", Assert.Single(child.ChannelDatas).Channel);
            Assert.Equal(new[] { "容器与编排" }, child.ChannelDatas[0].Related.Select(r => r.TitleText));

            app.OnMain(() => child.ToChannelDetails2Command.Execute(child.ChannelDatas[0]));
            var detail = app.Until(() => app.TopActivity as TagChildDetailPage, "the sub-tag detail").ViewModel;
            Assert.Same(cloud, detail.ParentChannel);
            Assert.Equal(0, detail.SelectedChannelPosition);
        }

        /// <summary>The main list loads banners, the live events, a conference and the featured documents; a document opens.</summary>
        [Fact]
        public async Task TheMainListLoadsItsSectionsAndOpensADocument()
        {
            var main = await app.Open<MainListViewModel>();
            app.SendTab("MainList");
            app.Until(() => main.DocumentItems.Count > 0 && main.ConferenceItems.Count > 0 && !main.IsRefreshing, "the main list");
            Assert.Equal(2, main.Slides.Count);
            Assert.Equal(new[] { "云原生直播课", "AI 峰会（需报名）", "往期回顾：数据库专场" }.OrderBy(t => t), main.LiveItems.Select(l => l.LiveTitle).OrderBy(t => t));
            Assert.Equal("年度技术大会", Assert.Single(main.ConferenceItems).Title);
            Assert.Equal("云服务白皮书.pdf", Assert.Single(main.DocumentItems).FileName);

            app.OnMain(() => main.OpenFileCommand.Execute(main.DocumentItems[0]));
            var file = app.Until(() => app.Shown<WebContentViewModel>(), "the document");
            app.Until(() => file.WebContentModel.IsPDF, "the document's address");
            Assert.Equal("https://api.bopodastaging.example/static/whitepaper.pdf", file.WebContentModel.WebUrl);
        }

        /// <summary>Recommendations list the live events, then the videos when that tab is chosen.</summary>
        [Fact]
        public async Task RecommendationsListLivesThenVideos()
        {
            var recommend = await app.Open<RecommendViewModel>();
            app.SendTab("RecommendPage");
            app.Until(() => recommend.ChannelDatas.Count == 3 && !recommend.IsRefreshing, "the recommended lives");
            Assert.All(recommend.ChannelDatas, d => Assert.Equal("Panel", d.SearchResultType));

            app.OnMain(() => recommend.ShowUnitCommand.Execute(null));
            app.Until(() => recommend.ChannelDatas.Count == 5 && recommend.ChannelDatas.All(d => d.SearchResultType == "Unit"), "the recommended videos");
        }

        /// <summary>
        /// The document centre lists the document tags; a tag lists its documents; a member-only one
        /// is refused with the membership text and its page closes.
        /// </summary>
        [Fact]
        public async Task TheDocumentCentreListsTagsAndTheirDocumentsAndRefusesAMemberOnlyOne()
        {
            var center = await app.Open<DocCenterViewModel>();
            app.SendTab("DocumentPage");
            app.Until(() => center.Tags?.Count > 0, "the document tags");
            Assert.Equal("产品手册", Assert.Single(center.Tags).Content);

            app.OnMain(() => center.SelectedCommand.Execute(center.Tags[0]));
            var list = app.Until(() => app.Shown<TagFileListViewModel>(), "the tag's documents");
            app.Until(() => list.Files.Count == 2, "the documents");
            Assert.Equal(new[] { "云服务白皮书.pdf", "会员手册.pdf" }, list.Files.Select(f => f.FileName));

            app.Dialogs.ConfirmAnswer = false;
            app.OnMain(() =>
            {
                list.SelectedListItem = list.Files[1];
                list.OpenFileCommand.Execute();
            });
            var file = app.Until(() => app.Shown<WebContentViewModel>() is { } f && f.WebContentModel.FileId == list.Files[1].Id ? f : null, "the member-only document");
            app.Until(() => app.Shown<WebContentViewModel>() != file, "the refused document to close");
            app.Dialogs.ConfirmAnswer = null;
            Assert.Contains(app.Dialogs.Shown, d => d.Contains("此内容仅对会员开放"));
        }

        /// <summary>Search finds content of every kind by its text, then only one kind.</summary>
        [Fact]
        public async Task SearchFindsContentThenFiltersByKind()
        {
            var search = await app.Open<SearchListViewModel, string>("All");
            app.OnMain(() => search.SearchCommand.Execute("云"));
            app.Until(() => search.All.Count > 0 && !search.IsBusy, "the results");
            Assert.Contains(search.All, r => r.SearchResultType == "Unit" && r.TitleText == "云计算入门");
            Assert.Contains(search.All, r => r.SearchResultType == "Panel" && r.TitleText == "云原生直播课");

            app.OnMain(() => search.ChangeSearchTypeCommand.Execute("News"));
            app.Until(() => search.All.Count > 0 && search.All.All(r => r.SearchResultType == "News"), "the news results");
            Assert.Equal("云服务年度报告发布", Assert.Single(search.All).TitleText);
        }

        /// <summary>The start ad shows its countdown; skipping it opens the root page.</summary>
        [Fact]
        public async Task TheStartAdCountsDownAndSkippingOpensTheRootPage()
        {
            var banner = new Banner { ImageURL = "https://api.bopodastaging.example/static/landing.jpg", NoSkipSeconds = 3 };
            await app.Open<StartupAdPageViewModel, StartupAdModel>(new StartupAdModel { Banner = banner });
            var ad = app.Until(() => app.TopActivity as StartupAdPage, "the ad page");
            var skip = ad.FindViewById<TextView>(Resource.Id.btnSkip);
            Assert.Equal("https://api.bopodastaging.example/static/landing.jpg", ad.ViewModel.ImageURL);
            app.Until(() => app.TextsOf(skip).Contains("3 跳过"), "the countdown");

            app.OnMain(() => skip.PerformClick());
            app.Until(() => app.TopActivity is RootPage root && root.ViewModel != null, "the root page");
            app.Until(() => !AndroidHost.Phone.Activities.Contains(ad), "the ad page to end");
        }

        /// <summary>The advertising splash takes the application's token where signing in is not required.</summary>
        [Fact]
        public async Task TheAdvertisingSplashTakesAnAppTokenWhenSignInIsNotRequired()
        {
            var settings = app.Resolve<IAppSettings>();
            var token = settings.AccountToken;
            try
            {
                await app.Open<AdvertisingViewModel>();
                Assert.False(settings.AuthRequired);
                Assert.NotEqual(token, settings.AccountToken);
                Assert.False(settings.HasLogined);
            }
            finally
            {
                settings.AccountToken = token;
            }
        }
    }
}
