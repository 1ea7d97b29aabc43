/*
 * Checks the video service's calls one at a time against the stub server's seed. Each test first
 * sets up its own session through ServerApp: anonymous for public lists, a fresh sign-up where
 * per-user state such as pay status or likes matters, or a named account where the commenter's
 * name is checked. The assertions pin exact names, ids, prices and URLs, so any change to the seed
 * must be copied here. The one test that changes server state undoes it by toggling the like
 * twice.
 */
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Services;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// VideoService's jobs, called as the video view models call them, against stubs/Server's seeded videos.
    /// </summary>
    [Collection(ServerApp.Session)]
    public class VideoServiceTests
    {
        /// <summary>
        /// Resolved from ServerApp on every use rather than kept in a field.
        /// </summary>
        static IVideoService Videos() => ServerApp.Resolve<IVideoService>();

        [Fact]
        public async Task TheVideoTabListsFeaturedPlaylistsWithTheirVideos()
        {
            await ServerApp.AnonymousAsync();

            var result = await Videos().GetFeaturedPlaylists(0);

            Assert.Equal(new[] { "云计算系列", "AI 实战系列" }, result.Result.Select(p => p.Name));
            // Order matters here: Assert.Equal compares the two sequences element by element, so
            // these are the playlist's units in the order the server returns them.
            Assert.Equal(new[] { 1, 2, 5 }, result.Result[0].PlaylistUnits.Select(u => u.Unit.Id));
            Assert.Equal(2990, Assert.Single(result.Result[1].Skus).Price);
        }

        [Fact]
        public async Task ACategoryListsItsVideos()
        {
            await ServerApp.AnonymousAsync();

            var result = await Videos().GetVideoUnitsByCategoryAsync(1, 0);

            Assert.True(result.Success, result.ErrorDto?.ErrorMessage);
            Assert.Equal(new[] { "云上数据库", "人工智能趋势（会员）", "云计算入门" }, result.Result.Select(u => u.Name));
            Assert.All(result.Result, u => Assert.Equal("入门", u.Category.Name));
            // Compared through its ToString text, so this relies on that type printing
            // hours:minutes:seconds.
            Assert.Equal("00:12:30", result.Result[2].Length.ToString());
        }

        [Fact]
        public async Task PlaylistsAndAPlaylistsVideos()
        {
            await ServerApp.AnonymousAsync();

            var all = await Videos().GetAllPlaylistAsync(0);
            var one = await Videos().GetPlaylistAsync(2, 0);

            Assert.Equal(new[] { "cloud-series", "ai-series" }, all.Result.Select(p => p.UniqueCode));
            Assert.Equal("AI 实战系列", one.Result.Playlist.Name);
            Assert.Equal(new[] { "机器学习实战", "人工智能趋势（会员）" }, one.Result.Units.Select(u => u.Name));
        }

        [Fact]
        public async Task AVideosDetailCarriesItsSubtitlesAndAPayWallUntilPaid()
        {
            // A fresh sign-up rather than a shared account, so no earlier run's purchase can have
            // lifted unit 3's pay wall.
            await ServerApp.SignUpAsync();

            var free = (await Videos().GetVideoAsync(1)).Result;
            var paid = (await Videos().GetVideoAsync(3)).Result;

            Assert.Equal(("云计算入门", "https://api.bopodastaging.example/media/unit1/index.m3u8"), (free.Name, free.Playback.AmshlsV3URL));
            Assert.Equal("中文", Assert.Single(free.Subtitles).LanguageDisplay);
            Assert.Empty(free.PayStatus.BuyOptions);
            // An unpaid unit's playback URL is this marker text in place of a stream.
            Assert.Equal("<-Pay required->", paid.Playback.AmshlsV3URL);
            Assert.Equal(new[] { 990, 2990 }, paid.PayStatus.BuyOptions.Select(o => o.SKU.Price));
            // Both SKUs are offered and the first shows no paid order for this new user.
            Assert.False(paid.PayStatus.BuyOptions[0].SKU.Paystatus.OrderPaid);
        }

        [Fact]
        public async Task SuggestionsDownloadsAndSubtitleLines()
        {
            await ServerApp.AnonymousAsync();

            var suggested = await Videos().GetSuggestedVideoAsync(1);
            var downloads = await Videos().GetVideoDownloads(1);
            var lines = await Videos().GetSubtitleContent(1);

            // Sorted first because only which units are suggested is checked, not their order.
            Assert.Equal(new[] { 4, 5 }, suggested.Result.Select(u => u.Id).OrderBy(i => i));
            Assert.Equal(("720p", "https://api.bopodastaging.example/media/unit1/720p.mp4"), (downloads.Result[0].Name, downloads.Result[0].Url));
            // Line two starts five seconds in; StartTime is checked through its text form.
            Assert.Equal(new[] { "00:00:00", "00:00:05" }, lines.Result.Select(l => l.StartTime.ToString()));
            Assert.Equal("今天我们先讲什么是云。", lines.Result[1].Content);
        }

        [Fact]
        public async Task TheStartupAdAndTheHomeBanners()
        {
            await ServerApp.AnonymousAsync();

            // The first-screen ad is fetched by the app template's banner key; it carries the
            // seconds before it may be skipped.
            var landing = await Videos().GetVideoBannerAsync(AppConstants.AppTemplate.FirstScreenAdBannerKey);
            var home = await Videos().GetHomeBannersAsync();

            Assert.Equal((3, "https://api.bopodastaging.example/static/landing.jpg"), (landing.Result[0].NoSkipSeconds, landing.Result[0].ImageURL));
            Assert.Equal(new[] { "云计算系列上线", "年度技术大会" }, home.Result.Select(b => b.BannerText));
        }

        [Fact]
        public async Task LikingAVideoTogglesTheLike()
        {
            await ServerApp.SignUpAsync();
            var before = (await Videos().GetVideoAsync(2)).Result;

            var liked = await Videos().PostLiked(2);
            var after = (await Videos().GetVideoAsync(2)).Result;
            // The second call toggles the like back, so the video ends as it began; the final
            // assertion checks that.
            await Videos().PostLiked(2);

            Assert.True(liked.IsSucceed, liked.ErrorMessage);
            Assert.Equal((false, true), (before.Liked, after.Liked));
            Assert.False((await Videos().GetVideoAsync(2)).Result.Liked);
        }

        [Fact]
        public async Task ACommentIsStoredAndListedFirstUnderTheUsersName()
        {
            await ServerApp.SignInAsync("wangwu", "Wangwu#3");
            // Unique adds a random tag, so this run's comment can be told apart from those the
            // server kept from earlier runs; the ampersand, question mark and hash check the text
            // reaches the server as typed.
            var text = ServerApp.Unique("好课 & 推荐? #1");

            var posted = await Videos().PostCommentMessage(5, text);
            var comments = await Videos().GetCommentAsync(5, 0);

            Assert.True(posted.IsSucceed, posted.ErrorMessage);
            // The newest comment is listed first, and its publisher is shown by full name, 王五 for
            // the wangwu account.
            Assert.Equal((text, "王五"), (comments.Result[0].Content, comments.Result[0].Publisher.FullName));
        }

        [Fact]
        public async Task AnExclusiveCodeOpensItsPlaylists()
        {
            await ServerApp.AnonymousAsync();

            var result = await Videos().GetExclusivePlaylist(1, null, 0);

            Assert.Equal("合作伙伴专区", result.Result.Exclusive.Name);
            // The exclusive zone holds exactly one playlist; Assert.Single fails on zero or more
            // than one.
            Assert.Equal("云计算系列", Assert.Single(result.Result.Playlists).Name);
        }
    }
}
