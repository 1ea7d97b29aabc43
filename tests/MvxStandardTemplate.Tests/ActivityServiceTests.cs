/*
 * Checks the activity service in an anonymous session: the full event list, a keyword search and
 * one event's detail with its stream address. Being in ServerApp.Session, it never runs alongside
 * the other server tests.
 */
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Services;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>ActivityService's jobs: the events list, its search and an event's detail.</summary>
    [Collection(ServerApp.Session)]
    public class ActivityServiceTests
    {
        [Fact]
        public async Task EventsAreListedSearchedAndOpened()
        {
            await ServerApp.AnonymousAsync();
            var events = ServerApp.Resolve<IActivityService>();

            var all = await events.GetActivitiesAsync(null, 0);
            // A null keyword lists both events, while "黑客" matches only event 2, whose title
            // contains it.
            var found = await events.GetActivitiesAsync("黑客", 0);
            var detail = await events.GetActivityAsync(2);

            Assert.Equal(new[] { "开发者沙龙", "线上黑客松" }, all.Result.Select(a => a.Title));
            Assert.Equal(2, Assert.Single(found.Result).Id);
            Assert.Equal(("48 小时编程挑战。", "https://api.bopodastaging.example/media/event2/index.m3u8"), (detail.Result.Description, detail.Result.AmshlsV4URL));
        }
    }
}
