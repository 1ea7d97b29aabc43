using System;
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Question;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>The search page's paging (SearchListViewModel) against the server's ten a page from page 1.</summary>
    [Collection("App")]
    public class SearchPagingTests : IAsyncLifetime
    {
        readonly AppFixture app;

        public SearchPagingTests(AppFixture app) => this.app = app;

        public Task InitializeAsync() => Session.BeginAsync(app);

        public Task DisposeAsync() => Session.EndAsync(app);

        /// <summary>Scrolling to the end of a search of twelve hits adds the other two, not the first ten again.</summary>
        [Fact]
        public async Task ScrollingToTheEndOfASearchAddsItsSecondPage()
        {
            // Twelve questions of a new user (so no one's own lists change), found by one word.
            var phone = "18" + Random.Shared.Next(100000000, 999999999);
            var account = app.Resolve<IAccountService>();
            var challenge = await account.GenerateCodeAsync(phone, "+86", AppConstants.AppTemplate.TenancyName);
            app.Resolve<IAppSettings>().AccountToken = (await account.AutoLoginAsync(await ServerApp.CodeAsync(phone), challenge.Result.ChallengeId)).Result.Token;
            var word = Guid.NewGuid().ToString("N");
            for (var i = 0; i < 12; i++)
                await app.Resolve<IQuestionService>().PostUnitQuestion(5, $"{word} 问题{i}");

            var search = await app.Open<SearchListViewModel, string>("All");
            app.OnMain(() => search.SearchCommand.Execute(word));
            app.Until(() => search.All.Count == 10 && !search.IsBusy, "the first page");
            Assert.Equal(12, search.TotalCount);
            app.OnMain(() => search.ItemAppearingCommand.Execute(search.All.Last()));

            app.Until(() => search.All.Count > 10 && search.FooterLabel != "加载中...", "the second page");
            Assert.Equal(Enumerable.Range(0, 12).Select(i => $"{word} 问题{i}").OrderBy(t => t), search.All.Select(r => r.TitleText).OrderBy(t => t));
        }
    }
}
