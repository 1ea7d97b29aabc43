/*
 * Calls the search service directly against the seeded server. One test posts its own questions
 * under a random word to check paging. The other tests run anonymously against fixed seed content.
 * Results are read through .Result without checking IsSucceed, so a failed call surfaces as a
 * failed assertion or a null reference.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Question;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>SearchService's jobs: global search, channels, home sections and recommendations.</summary>
    [Collection(ServerApp.Session)]
    public class SearchServiceTests
    {
        static ISearchService Search() => ServerApp.Resolve<ISearchService>();

        [Fact]
        public async Task SearchPagesTenAtATimeFromPageOne()
        {
            await ServerApp.SignUpAsync();
            // A random hex word keeps questions posted by other tests out of the hits.
            var word = System.Guid.NewGuid().ToString("N");
            // Eleven questions is one more than the page size of ten, which leaves exactly one
            // question for page 2.
            for (var i = 0; i < 11; i++)
                await ServerApp.Resolve<IQuestionService>().PostUnitQuestion(5, $"{word} 问题{i}");

            var first = await Search().Search(word, null, 1);
            // Page numbers start at 1. Page 2 holds only 问题0, the first question posted, so hits
            // come back with the newest first.
            var second = await Search().Search(word, "Question", 2);

            Assert.Equal((11, 11, 10), (first.Result.TotalCount, first.Result.QuestionCounts, first.Result.SearchResults.Count));
            Assert.Equal($"{word} 问题0", Assert.Single(second.Result.SearchResults).Title);
            // A unit question's QACode starts with its unit id, which is 5 here.
            Assert.StartsWith("QA/Unit/5/", second.Result.SearchResults[0].QACode);
        }

        [Fact]
        public async Task AFilterKeepsOneKindAndStillCountsEveryKind()
        {
            await ServerApp.AnonymousAsync();

            // The results are filtered to units, yet the counts for every other kind are still
            // filled in, as the second assertion checks.
            var units = (await Search().Search("云", "Unit", 1)).Result;

            Assert.Equal(new[] { "云上数据库", "云计算入门" }, units.SearchResults.Select(r => r.Title));
            Assert.Equal((2, 1, 1, 1), (units.UnitCounts, units.PlaylistCounts, units.PanelCounts, units.DocumentCounts));
        }

        [Fact]
        public async Task ChannelsTheirChildrenAndTheirContent()
        {
            await ServerApp.AnonymousAsync();

            var tags = (await Search().GetTags(null, 0, true)).Result;
            var children = (await Search().GetTagChildsData(1, 0, 5, 4)).Result;
            var tagged = (await Search().GetDataByTag(1, 1)).Result;

            Assert.Equal(new[] { "云计算", "人工智能" }, tags.Select(t => t.TagName));
            Assert.Equal("容器", Assert.Single(tags[0].ChildTags).TagName);
            Assert.Equal("容器与编排", Assert.Single(Assert.Single(children).Related).RelatedObject.Title);
            Assert.Contains(tagged.SearchResults, r => r.ResultType == "Unit" && r.Title == "容器与编排");
        }

        [Fact]
        public async Task HomeSectionsAndRecommendationsByTab()
        {
            await ServerApp.AnonymousAsync();

            var home = (await Search().GetHomeContents(0, 4)).Result;
            // The second argument picks the tab. Tab 0 is expected to return three results, all
            // counted as panels, and tab 1 only units.
            var lives = (await Search().GetRecommendData(0, 0, CancellationToken.None)).Result;
            var videos = (await Search().GetRecommendData(0, 1, CancellationToken.None)).Result;

            Assert.Equal(new[] { "云计算", "人工智能" }, home.Select(s => s.Title));
            Assert.Contains(home[1].Items, i => i.Title == "机器学习实战");
            Assert.Equal((3, 3), (lives.PanelCounts, lives.SearchResults.Count));
            Assert.All(videos.SearchResults, r => Assert.Equal("Unit", r.ResultType));
        }
    }
}
