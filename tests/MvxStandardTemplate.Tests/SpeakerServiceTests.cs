/*
 * Checks SpeakerService against the stub server under an anonymous session: the speakers of a
 * video and of a conference, one speaker's detail page, and that speaker's videos. It stores a
 * token in the app's settings, so it belongs to the shared session collection.
 */
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Services.Speaker;
using Xunit;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.Tests
{
    /// <summary>SpeakerService's jobs: a content's speakers, a speaker's page and their content.</summary>
    [Collection(ServerApp.Session)]
    public class SpeakerServiceTests
    {
        [Fact]
        public async Task AVideosSpeakersAndASpeakersPageWithTheirVideos()
        {
            // Stores a tenant token first. An earlier test in the collection may have left a
            // signed-in user's token behind.
            await ServerApp.AnonymousAsync();
            var speakers = ServerApp.Resolve<ISpeakerService>();

            var ofVideo = await speakers.GetSpeakers(1, ItemType.NormalVideo);
            // With the extra argument of 1, exactly one speaker is expected back, as the Single
            // assertion below requires.
            var firstOfConference = await speakers.GetSpeakers(1, ItemType.Conference, 1);
            var detail = await speakers.GetSpeakerDetail(2);
            var videos = await speakers.GetSpeakerContents(2, ItemType.NormalVideo, 0);

            Assert.Equal(new[] { "陈老师", "李四" }, ofVideo.Result.Select(s => s.SpeakerName));
            Assert.Equal("陈老师", Assert.Single(firstOfConference.Result).SpeakerName);
            Assert.Equal(("示例科技", "AI 研究员。"), (detail.Result.Company, detail.Result.SpeakerIntroduction));
            // The IDs are sorted before comparing, so the order the server returns the videos in
            // does not matter.
            Assert.Equal(new[] { 1, 3, 4 }, videos.Result.Select(c => c.ContentId).OrderBy(i => i));
            Assert.All(videos.Result, c => Assert.Equal(ItemType.NormalVideo, c.ContentType));
        }
    }
}
