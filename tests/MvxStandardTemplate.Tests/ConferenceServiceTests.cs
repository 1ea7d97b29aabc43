/*
 * Drives IConferenceService against the stub server's seed as the conference screens call it.
 * Anonymously, the test reads the list, a conference's detail with its halls and home content, a
 * hall and the menu. As a newly signed-up user, it books conference 1, first refused and then
 * accepted once the sign-up form is submitted.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Services.Conference;
using MvxStandardTemplate.Services.Live;
using Xunit;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.Tests
{
    /// <summary>ConferenceService's jobs, called as the ConferenceList, ConferenceDetail and ConferenceHallDetail view models call them.</summary>
    [Collection(ServerApp.Session)]
    public class ConferenceServiceTests
    {
        /// <summary>
        /// Resolved from ServerApp on every call, so each step uses whatever the current session
        /// has registered.
        /// </summary>
        static IConferenceService Conferences() => ServerApp.Resolve<IConferenceService>();

        [Fact]
        public async Task AConferenceItsHallsAndItsMenu()
        {
            await ServerApp.AnonymousAsync();

            // Offset 0, page size 10; the seed holds one conference, so the list is asserted
            // single.
            var list = await Conferences().GetConferencelistAsync(0, 10);
            var detail = (await Conferences().GetConferenceDetailAsync(1)).Result;
            var hall = (await Conferences().GetHallDetailAsync(1)).Result;
            var menu = (await Conferences().GetConferenceMenuAsync(1)).Result;

            Assert.Equal("年度技术大会", Assert.Single(list.Result).Name);
            Assert.Equal(new[] { "云计算分会场", "AI 分会场" }, detail.Halls.Select(h => h.HallName));
            // The seed gives two speakers and hides the home area whose id is "sponsor".
            Assert.Equal((2, false), (detail.CustomHomeContent.SpeakerNum, detail.CustomHomeContent.Areas.Single(a => a.Id == "sponsor").Show));
            Assert.Equal(("云相关议题", "云原生直播课"), (hall.Introduction, Assert.Single(hall.Topics).Title));
            // The second menu entry has exactly one child, which links to the app's route for live
            // 1.
            Assert.Equal("default://Live/1", menu[1].ChildMenuItems.Single().Link);
        }

        [Fact]
        public async Task AConferenceIsBookedThroughItsSignUpForm()
        {
            // A fresh account has not filled conference 1's form, which is why the first Subscribe
            // is refused.
            await ServerApp.SignUpAsync();

            var first = await Conferences().Subscribe(1);
            // The form's field names and their values go as two parallel lists for item 1 of type
            // Conference.
            await ServerApp.Resolve<ILiveService>().OnBoardSubmit(1, 1, ItemType.Conference, new List<string> { "name", "role" }, new List<string> { "王", "manager" });
            var detail = (await Conferences().GetConferenceDetailAsync(1)).Result;

            // The refusal carries the sign-up page's name as its ErrorMessage, telling the caller
            // to open the form instead of booking.
            Assert.Equal("GoToSignupTablePage", first.ErrorMessage);
            Assert.True(detail.IsLeaded);
            Assert.True((await Conferences().Subscribe(1)).IsSucceed);
        }
    }
}
