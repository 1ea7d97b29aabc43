using System;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.ViewModels;
using Xunit;
using MessageType = MvxStandardTemplate.AppConstants.MessageType;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// The chat history of live 1 as a viewer who opens the chat after messages were sent pulls it (LiveChatViewModel's
    /// LoadMoreCommand, the chat list's pull to refresh), zhangsan signed in.
    /// </summary>
    [Collection("App")]
    public class ChatHistoryTests
    {
        readonly AppFixture app;

        public ChatHistoryTests(AppFixture app) => this.app = app;

        /// <summary>Sends as the chat page does once the attachment, if any, is uploaded (LiveChatViewModel.SendMessage).</summary>
        async Task Send(string text, string blobUrl = null, string length = null)
            => Assert.True((await app.Resolve<ILiveService>().PostChatMessage(1, text, blobUrl == null ? null : "voice.amr", blobUrl, length)).IsSucceed);

        async Task<LiveChatViewModel> PullHistory()
        {
            var viewer = await app.Open<LiveChatViewModel>();
            viewer.LiveListModel = new LiveListModel { Id = 1, EnabledChat = true };
            await app.OnMainAsync(() => viewer.LoadData(false));
            app.OnMain(() => viewer.LoadMoreCommand.Execute(null));
            app.Until(() => viewer.ChatData.Count > 0 && !viewer.IsRefreshing, "the history");
            return viewer;
        }

        /// <summary>The first pull shows the newest messages, those already sent.</summary>
        [Fact]
        public async Task TheFirstPullShowsTheMessagesAlreadySent()
        {
            var sent = new[] { ServerApp.Unique("第一条"), ServerApp.Unique("第二条") };
            foreach (var text in sent)
                await Send(text);

            var viewer = await PullHistory();

            Assert.Equal(sent, viewer.ChatData.TakeLast(2).Select(m => m.Message));
        }

        /// <summary>History rows are text or voice as they were sent, and a voice row plays its attachment.</summary>
        [Fact]
        public async Task HistoryRowsShowTextAsTextAndPlayVoice()
        {
            var text = ServerApp.Unique("文字");
            var url = $"https://api.bopodastaging.example/static/{Guid.NewGuid():N}.amr";
            await Send(text);
            await Send("", url, "00:00:05");

            var viewer = await PullHistory();
            var (row, voice) = (viewer.ChatData.Single(m => m.Message == text), viewer.ChatData.Single(m => m.AttachmentUrl == url));
            Assert.Equal((MessageType.Text, row.Id.ToString()), (row.MessageType, row.MessageId));
            Assert.Equal(MessageType.Audio, voice.MessageType);
            app.OnMain(() => voice.PlayVoiceCommand.Execute(voice.MessageId));

            Assert.True(voice.IsPlaying);
            Assert.Contains(JniRuntimeLog.Calls, c => c.Member == "setDataSource" && c.Args[0] is IntPtr s
                && JNIEnv.GetString(s, JniHandleOwnership.DoNotTransfer) == url);
        }
    }
}
