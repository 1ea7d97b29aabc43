/*
 * Drives the question service end to end through the shared server session. A helper signs up a
 * new user, who posts a question on video 1, and each test then reads that question back through
 * the listing and detail calls. Two tests switch the session to the speaker account part way
 * through, so every call after SignInAsync runs as the speaker until the saved token is assigned
 * back. Titles come from ServerApp.Unique and are looked up by exact title with Single, which
 * throws if a title is missing or repeated.
 */
using System.Linq;
using System.Threading.Tasks;
using MvxStandardTemplate.Services.Question;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// QuestionService's jobs (Q&amp;A on videos and lives), called as the VideoQuestion, VideoQuestionDetail,
    /// MineQuestion, MineAnswer and AskMeQuestion view models call them; lisi speaks on video 1 and live 1.
    /// </summary>
    [Collection(ServerApp.Session)]
    public class QuestionServiceTests
    {
        static IQuestionService Questions() => ServerApp.Resolve<IQuestionService>();

        /// <summary>Signs up a user who asks <paramref name="title"/> on video 1; returns the question.</summary>
        static async Task<Question> AskOnVideoAsync(string title)
        {
            await ServerApp.SignUpAsync();
            Assert.True((await Questions().PostUnitQuestion(1, title)).IsSucceed);
            // This reads only page 0 of video 1's questions, so the new question must appear on
            // that page, and exactly once.
            return (await Questions().GetUnitQuestions(1, 0)).Result.Single(q => q.Title == title);
        }

        [Fact]
        public async Task QuestionsAskedOnAVideoAndALiveAreListedThereAndAsTheUsers()
        {
            var onVideo = await AskOnVideoAsync(ServerApp.Unique("有配套课件吗"));
            var onLive = ServerApp.Unique("会有回放吗");

            await Questions().PostQuestion(1, onLive);
            var live = (await Questions().GetQuestions(1, 0)).Result;
            var mine = (await Questions().GetMineQuestions(0)).Result;

            Assert.Equal((1, ServerApp.Settings.UserId), (onVideo.UnitContextId, onVideo.InquirerId));
            Assert.Equal(1, live.Single(q => q.Title == onLive).ContextId);
            // The user's list is compared in order, with the live question (posted second) first.
            // It must therefore come back newest first and hold only these two questions, which
            // depends on the fresh sign-up in AskOnVideoAsync.
            Assert.Equal(new[] { onLive, onVideo.Title }, mine.Select(q => q.Title));
        }

        [Fact]
        public async Task TheSpeakerAnswersAndMarksAQuestionAskedOfThem()
        {
            var question = await AskOnVideoAsync(ServerApp.Unique("怎么入门"));
            var content = ServerApp.Unique("先看第一课");
            // From here on every call runs as the speaker, including GetMineAnswer at the end,
            // because the session is never switched back.
            await ServerApp.SignInAsync("lisi", "Speaker#2");

            var askedOfMe = (await Questions().GetAskMeQuestions(0)).Result;
            var answered = await Questions().PostAnswer(question.Id, content);
            await Questions().MarkAnswered(question.Id);
            // The question is marked both answered and ignored, and the detail check below expects
            // both flags set, so the second mark must not clear the first.
            await Questions().MarkIgnored(question.Id);
            var detail = (await Questions().GetAnswers(question.Id, 0)).Result;

            Assert.Contains(askedOfMe, q => q.Id == question.Id);
            Assert.True(answered.IsSucceed, answered.ErrorMessage);
            Assert.True(detail.Question.Passed && detail.Question.Ignored);
            Assert.Equal((content, true, "李四"), (detail.Answers[0].Content, detail.Answers[0].IsSpeaker, detail.Answers[0].Responder.FullName));
            Assert.Equal(content, (await Questions().GetMineAnswer(0)).Result[0].Answer.Content);
        }

        [Fact]
        public async Task VotesToggleAndOnlyAuthorsEditTheirPosts()
        {
            var question = await AskOnVideoAsync(ServerApp.Unique("第几分钟讲到"));
            // The asker's token is kept so the session can be switched back later by plain
            // assignment, without signing in again.
            var asker = ServerApp.Settings.AccountToken;
            await ServerApp.SignInAsync("lisi", "Speaker#2");
            await Questions().PostAnswer(question.Id, "第五分钟");
            var answerId = (await Questions().GetAnswers(question.Id, 0)).Result.Answers[0].Id;
            await Questions().VoteQuestion(question.Id);
            await Questions().UpdateAnswer(answerId, "第五分钟左右");
            // The speaker tries to edit the asker's question. This must fail, and the title check
            // below shows that "改掉" was not kept.
            var notMine = await Questions().UpdateQuestion(question.Id, "改掉");
            ServerApp.Settings.AccountToken = asker;

            await Questions().VoteAnswer(answerId);
            // The asker voting on their own question is refused with a fixed message, so Votes
            // stays at the speaker's single vote.
            var ownVote = await Questions().VoteQuestion(question.Id);
            await Questions().UpdateQuestion(question.Id, question.Title + "？");
            var detail = (await Questions().GetAnswers(question.Id, 0)).Result;

            Assert.False(notMine.IsSucceed);
            Assert.Equal("不能给自己点赞", ownVote.ErrorMessage);
            // CanAnswer is false when the asker views their own question.
            Assert.Equal((question.Title + "？", 1, false), (detail.Question.Title, detail.Question.Votes, detail.CanAnswer));
            Assert.Equal(("第五分钟左右", 1, true), (detail.Answers[0].Content, detail.Answers[0].Votes, detail.Answers[0].Voted));
        }
    }
}
