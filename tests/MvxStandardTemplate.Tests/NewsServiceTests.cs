/*
 * Checks the news service against the server's seeded data through the shared session, resolving
 * the service anew for each call. One test reads without signing in and checks the list order and
 * an article's related video and tag. The other signs up, posts a comment and checks that the
 * comment leads the list and raises the article's count.
 */
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Services.News;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>NewsService's jobs, called as NewsListViewModel and NewsDetailViewModel call them.</summary>
    [Collection(ServerApp.Session)]
    public class NewsServiceTests
    {
        static INewsService News() => ServerApp.Resolve<INewsService>();

        [Fact]
        public async Task TheNewsTabListsNewestFirstAndAnArticleCarriesItsRelatedVideo()
        {
            await ServerApp.AnonymousAsync();

            var list = await News().GetNewsListAsync(null, 0);
            var article = (await News().GetNewsAsync(1)).Result;

            // The seed holds ids 1 to 3, so 3, 2, 1 on page 0 means the newest comes first.
            Assert.Equal(new[] { 3, 2, 1 }, list.Result.Select(n => n.Id));
            Assert.Equal(("云服务年度报告发布", "云计算入门", "00:12:30"), (article.Title, article.RelatedUnit.Name, article.RelatedUnit.Length));
            Assert.Equal("云计算", Assert.Single(article.Tags).Content);
        }

        [Fact]
        public async Task ACommentIsListedFirstAndCounted()
        {
            await ServerApp.SignUpAsync();
            // The count is read before posting, so the check below adds one to whatever count
            // article 2 already has; Unique keeps this run's text apart from earlier comments.
            var before = (await News().GetNewsAsync(2)).Result.Comments;
            var text = ServerApp.Unique("期待峰会");

            var posted = await News().PostCommentAsync(2, text);
            var comments = await News().GetCommentsAsync(2, 0);

            Assert.True(posted.IsSucceed, posted.ErrorMessage);
            Assert.Equal(text, comments.Result[0].Content);
            Assert.Equal(before + 1, (await News().GetNewsAsync(2)).Result.Comments);
        }
    }
}
