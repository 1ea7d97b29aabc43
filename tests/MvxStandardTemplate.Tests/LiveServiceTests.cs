/*
 * Calls LiveService the way the live view models do, against the stub server. Each test first sets
 * the session it needs: anonymous, a newly signed-up user, or a named sign-in. It then makes its
 * service calls and asserts on all the results at the end, and some calls depend on what earlier
 * ones stored. Because the tests share the ServerApp.Session collection, xUnit runs them one after
 * another.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Common;
using MvxStandardTemplate.Services.Live;
using Xunit;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// LiveService's jobs (lives, booking with a sign-up form, photo wall, chat, quizzes, pushing a live),
    /// called as the live view models call them, against stubs/Server.
    /// </summary>
    [Collection(ServerApp.Session)]
    public class LiveServiceTests
    {
        /// <summary>
        /// Resolves the service on every call, so each request picks up whatever session the test
        /// set just before it.
        /// </summary>
        static ILiveService Lives() => ServerApp.Resolve<ILiveService>();

        [Fact]
        public async Task CurrentPastAndAllLivesAndALivesDetail()
        {
            // Listing and detail calls are made without signing in.
            await ServerApp.AnonymousAsync();

            var current = await Lives().GetActivitylistAsync(0, true, 20);
            var past = await Lives().GetActivitylistAsync(0, false, 20);
            // Here the type is the 所有 value and the state is null, so the call is not filtered by
            // current or past. The two-item limit on the result is checked below.
            var home = await Lives().GetActivitylistAsync(ActivityListType.所有, state: null, maxResultCount: 2);
            var detail = (await Lives().GetActivityAsync(1)).Result;

            // In the seed, lives 1 and 2 are current and live 3 is past.
            Assert.Equal(new[] { 1, 2 }, current.Result.Select(l => l.Id));
            Assert.Equal(3, Assert.Single(past.Result).Id);
            Assert.Equal(2, home.Result.Count);
            // A tuple compares the title, the quiz collection and the first shared file in a
            // single assertion.
            Assert.Equal(("云原生直播课", 1L, "云服务白皮书.pdf"), (detail.Title, detail.QuizCollectionId, detail.SharedFiles[0].FileName));
            Assert.NotNull(detail.CheckInStatusV2);
            Assert.Null(detail.StreamingInfo);
        }

        [Fact]
        public async Task ALiveWithASignUpFormIsBookedByFillingTheForm()
        {
            await ServerApp.SignUpAsync();

            // Live 2 needs sign-up form 1. Booking it therefore returns the error message
            // GoToSignupTablePage instead of succeeding.
            var booking = await Lives().Subscribe(2);
            var form = await Lives().GetFormV2(1, 2, ItemType.Panel);
            // This submission leaves out the required name field, so the server refuses it with
            // the message checked below.
            var missing = await Lives().OnBoardSubmit(1, 2, ItemType.Panel, new List<string> { "company" }, new List<string> { "示例科技" });
            var filled = await Lives().OnBoardSubmit(1, 2, ItemType.Panel, new List<string> { "name" }, new List<string> { "张三" });

            Assert.Equal("GoToSignupTablePage", booking.ErrorDto.ErrorMessage);
            Assert.Equal("峰会报名表", form.Result.TableName);
            Assert.Equal("请填写所有必填项", missing.ErrorDto.ErrorMessage);
            Assert.Equal(SignupStatus.SignupSuccessful, filled.Result);
            // Once the form is filled, the live's detail stops offering sign-up, and booking the
            // same live now succeeds.
            Assert.False((await Lives().GetActivityAsync(2)).Result.CheckInStatusV2.ShowSignUp);
            Assert.True((await Lives().Subscribe(2)).Success);
        }

        [Fact]
        public async Task APhotoPostedToTheWallIsShownFirst()
        {
            await ServerApp.SignUpAsync();
            // A new GUID in the URL makes the photo unique to this run, so finding it at index 0
            // proves that the newest post comes first.
            var url = $"https://cdn.example/resources/{System.Guid.NewGuid():N}.png";

            var posted = await Lives().PostActivityPhotosAsync(1, url);
            var wall = await Lives().GetActivityPhotosAsync(1, 0);

            Assert.True(posted.IsSucceed, posted.ErrorMessage);
            Assert.Equal(url, wall.Result.Photos[0].PhotoUrl);
        }

        [Fact]
        public async Task ChatMessagesAndVoiceNotesAreStoredNewestFirstAndAMutedUserIsRefused()
        {
            await ServerApp.SignUpAsync();
            // Unique adds a random suffix, so the message cannot match one left by an earlier run.
            var text = ServerApp.Unique("大家好");

            var setting = await Lives().GetSetting(1);
            await Lives().PostChatMessage(1, text, null, null, null);
            // A voice note has no text. It carries a file name, a blob URL and a length string,
            // and 00:00:07 is read back as 7 seconds.
            await Lives().PostChatMessage(1, null, "voice.m4a", "https://blob.example/live-panel/voice.m4a", "00:00:07");
            // The history is newest first, so index 0 is the voice note and index 1 is the text
            // sent before it.
            var history = (await Lives().GetLiveChatMessage(1, false, 0)).Result;
            // The post checked at the end is made by this second account, which the server refuses
            // as muted.
            await ServerApp.SignInAsync("wangwu", "Wangwu#3");

            Assert.Equal("https://api.bopodastaging.example/hubs/chat", setting.Result.RealTimeChatUrl);
            Assert.Equal((7, "voice.m4a"), (history[0].MediaTimeLength.Value.Seconds, history[0].AttachmentDisplayName));
            Assert.Equal(text, history[1].Message);
            Assert.Equal("您已被禁言", (await Lives().PostChatMessage(1, "hi", null, null, null)).ErrorMessage);
        }

        [Fact]
        public async Task QuizAnswersAreMarkedAndKept()
        {
            await ServerApp.SignUpAsync();

            // Choice 12 is sent twice. Both calls must succeed and be marked wrong, and the quiz
            // must still hold 12 only once.
            var wrong = await Lives().PostChoice(12);
            var again = await Lives().PostChoice(12);
            var written = await Lives().PostSubjectiveQuizAnswer(2, "对象存储");
            var quizzes = (await Lives().GetQuizs(1, 0)).Result;

            Assert.True(wrong.IsSucceed && wrong.QuizFailed);
            Assert.True(again.IsSucceed && again.QuizFailed);
            Assert.True(written.IsSucceed, written.ErrorMessage);
            Assert.Equal(new[] { 12 }, quizzes[0].MyChoiceIds);
            Assert.Equal("对象存储", quizzes[1].MyAnswer);
        }

        [Fact]
        public async Task OnlyASpeakerMayPushTheLive()
        {
            // The same live is started by two accounts. The first is not a speaker and is refused,
            // while the speaker gets the RTMP address.
            await ServerApp.SignInAsync("zhangsan", "Passw0rd!");
            var listener = await Lives().StartLive(1);
            await ServerApp.SignInAsync("lisi", "Speaker#2");

            var speaker = await Lives().StartLive(1);
            var stopped = await Lives().StopLive(1);

            Assert.False(listener.Success);
            Assert.Equal("rtmp://api.bopodastaging.example/live/live1", speaker.Result.RTMPInfo);
            Assert.True(stopped.IsSucceed);
        }
    }
}
