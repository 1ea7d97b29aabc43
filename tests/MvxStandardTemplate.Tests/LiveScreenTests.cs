using System;
using System.Linq;
using System.Threading.Tasks;
using Google.Android.Material.Tabs;
using MvxStandardTemplate.Droid;
using MvxStandardTemplate.Droid.Pages;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.ViewModels;
using Xunit;

namespace MvxStandardTemplate.Tests
{
    /// <summary>
    /// Live screens (B3) of the running app (AppFixture, zhangsan signed in) against stubs/Server's
    /// seed: live 1 (云原生直播课) is on with chat, Q&A, a quiz and a photo wall; live 2 needs the
    /// sign-up form 1; live 3 has ended.
    /// </summary>
    [Collection("App")]
    public class LiveScreenTests
    {
        readonly AppFixture app;

        public LiveScreenTests(AppFixture app) => this.app = app;

        static string Unique(string text) => text + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>The live list shows the coming lives, then the past ones; a live opens its page with the tabs its settings allow.</summary>
        [Fact]
        public async Task TheLiveListOpensALiveWithItsTabs()
        {
            var list = await app.Open<LiveListViewModel>();
            app.SendTab("LiveList");
            app.Until(() => list.All.Count == 2, "the coming lives");
            Assert.Equal(new[] { "云原生直播课", "AI 峰会（需报名）" }, list.All.Select(l => l.LiveTitle));
            app.OnMain(() => list.ShowPastPanelCommand.Execute(null));
            app.Until(() => list.All.Count == 1 && list.All[0].LiveTitle == "往期回顾：数据库专场", "the past lives");

            app.OnMain(() => list.ShowFeaturePanelCommand.Execute(null));
            app.Until(() => list.All.Count == 2, "the coming lives again");
            app.OnMain(() =>
            {
                list.SelectedListItem = list.All[0];
                list.ToDetailCommand.Execute();
            });
            var page = app.Until(() => app.TopActivity is LiveDetailPage p && p.ViewModel != null ? p : null, "the live page");
            Assert.Equal(1, page.ViewModel.LiveId);
            var tabs = page.FindViewById<TabLayout>(Resource.Id.lcv_live_tabs);
            app.Until(() => tabs.TabCount == 4, "the live's tabs");
            Assert.Equal(new[] { "详情", "聊天", "问答", "问卷" }, Enumerable.Range(0, 4).Select(i => tabs.GetTabAt(i).Text));
        }

        /// <summary>The live's details show its speakers, documents and quiz; its photo wall opens.</summary>
        [Fact]
        public async Task TheLiveDetailsShowSpeakersAndDocumentsAndOpenThePhotoWall()
        {
            var info = await app.Open<LiveInfoViewModel>();
            info.LiveListModel = new LiveListModel { Id = 1 };
            await app.OnMainAsync(() => info.LoadData());
            Assert.Equal("云原生直播课", info.LiveListModel.LiveTitle);
            app.Until(() => info.Speakers?.Count == 2 && info.Files?.Count == 1, "the speakers and documents");
            Assert.Equal(new[] { "陈老师", "李四" }, info.Speakers.Select(s => s.SpeakerName));
            Assert.Equal("云服务白皮书.pdf", info.Files[0].FileName);
            Assert.Equal(1, info.QuizCollectionId);
            Assert.True(info.LiveListModel.EnabledChat);

            app.OnMain(() => info.ToPhotoWallCommand.Execute());
            var wall = app.Until(() => app.Shown<LivePhotoWallViewModel>(), "the photo wall");
            Assert.Equal("云原生直播课", wall.LiveTitle);
        }

        /// <summary>A chat message sent from one viewer reaches another in the live's room (SignalR) and is kept in the history.</summary>
        [Fact]
        public async Task AChatMessageReachesTheOtherViewersOfTheLive()
        {
            var sender = await app.Open<LiveChatViewModel>();
            var viewer = await app.Open<LiveChatViewModel>();
            foreach (var chat in new[] { sender, viewer })
            {
                chat.LiveListModel = new LiveListModel { Id = 1, EnabledChat = true };
                await app.OnMainAsync(() => chat.LoadData(false));
            }
            await Task.Delay(1000);

            var text = Unique("大家好");
            app.OnMain(() =>
            {
                sender.ChatMessage = text;
                sender.SendCommand.Execute();
            });
            app.Until(() => viewer.ChatData.Any(m => m.Message == text), "the message at the other viewer");
            var history = await app.Resolve<ILiveService>().GetLiveChatMessage(1, false, 0);
            Assert.Contains(history.Result, m => m.Message == text);
        }

        /// <summary>The live's quiz lists its questions; an answer given on a question's page is stored.</summary>
        [Fact]
        public async Task TheQuizListsQuestionsAndAnAnswerIsStored()
        {
            var quiz = await app.Open<LiveQuizViewModel>();
            quiz.QuizCollectionId = 1;
            await app.OnMainAsync(() => quiz.LoadData());
            Assert.Equal(new[] { "下列哪项属于容器编排工具？", "你最想了解的云服务是什么？" }, quiz.All.Select(q => q.QuestionTitle));

            var question = quiz.All[1];
            var answer = Unique("数据库");
            question.MyAnswer = answer;
            var detail = await app.OpenMade<LiveQuizDetailViewModel, QuizModel>(question);
            var done = app.Dialogs.Shown.Count(d => d == "toast: 提交成功");
            app.OnMain(() => detail.SubmitCommand.Execute());
            app.Until(() => app.Dialogs.Shown.Count(d => d == "toast: 提交成功") > done, "the answer");
            Assert.True(question.Answerd);

            var again = await app.Resolve<ILiveService>().GetQuizs(1, 0);
            Assert.Equal(answer, again.Result.Single(q => q.Id == question.Id).MyAnswer);
        }

        /// <summary>The sign-up form of a live shows its fields and refuses a missing required one.</summary>
        [Fact]
        public async Task TheSignUpFormShowsItsFieldsAndChecksRequiredOnes()
        {
            var form = await app.Open<SignupTableViewModel, SignupTableModel>(new SignupTableModel { Id = 1, TypeId = 2, Type = AppConstants.ItemType.Panel });
            Assert.Equal("峰会报名表", form.Title);
            Assert.Equal(new[] { "name", "company", "role" }, form.NewProperties.Select(p => p.Id));

            app.OnMain(() => form.NextCommand.Execute());
            app.Until(() => app.Dialogs.Shown.Contains("alert: 必填项 姓名 [确定]"), "the required-field alert");
            Assert.Same(form, app.Shown<SignupTableViewModel>());
        }

        /// <summary>A required field in a group with no label text is named by its own title.</summary>
        [Fact]
        public async Task TheLiveSignUpFormNamesAMissingFieldOfAnUnlabelledGroup()
        {
            var form = await app.Open<LiveSignupViewModel, SignupTableOutputDto>(new SignupTableOutputDto
            {
                TableId = 1, TableName = "峰会报名表",
                TableJson = "{\"body\":[{\"type\":\"Container\",\"items\":[{\"type\":\"Input.Text\",\"id\":\"name\",\"title\":\"姓名\",\"isRequired\":true}]}]}"
            });

            app.OnMain(() => form.NextCommand.Execute());
            app.Until(() => app.Dialogs.Shown.Contains("alert: 必填项 姓名 [确定]"), "the required-field alert");
        }

        /// <summary>A viewer who is not among the live's speakers cannot start pushing it from the phone.</summary>
        [Fact]
        public async Task OnlyASpeakerCanStartPushingALive()
        {
            var push = await app.Open<LiveTXVideoViewModel, LiveListModel>(new LiveListModel { Id = 1, StartTime = DateTime.Now });
            app.OnMain(() => push.StartPushCommand.Execute());
            app.Until(() => app.Dialogs.Shown.Contains("toast: 启动推送服务器失败"), "the refusal");
            Assert.False(push.IsStarted);
        }

        /// <summary>A speaker (lisi, of live 1) who starts, stops and starts the live again is in the chat once: one join notice for each start; zhangsan is signed in again after.</summary>
        [Fact]
        public async Task ASpeakerWhoRestartsTheLiveIsInItsChatOnce()
        {
            await Session.SignInAsync(app, "lisi", "Speaker#2");
            try
            {
                // A sign-up form left open by another test is modal and would hide the push page, whose preview makes the pusher.
                foreach (var modal in Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.Reverse().ToList())
                    await app.OnMainAsync(() => app.Navigation.Close((MvvmCross.ViewModels.IMvxViewModel)modal.BindingContext));
                int Previews() => Java.Interop.JniRuntimeLog.Calls.Count(c => c.Member.Split('.')[0] == "startCameraPreview");
                var previews = Previews();
                var push = await app.Open<LiveTXVideoViewModel, LiveListModel>(new LiveListModel { Id = 1, StartTime = DateTime.Now, EnabledChat = true });
                app.Until(() => Previews() > previews, "the pusher's preview");
                int Joins() => push.ChatData.Count(m => m.MessageType == AppConstants.MessageType.AddedGroup);
                app.OnMain(() => push.StartPushCommand.Execute());
                app.Until(() => Joins() == 1, "the chat of the first start");
                app.OnMain(() => push.StopPushCommand.Execute());
                app.Until(() => !push.IsStarted, "the stop");
                app.OnMain(() => push.StartPushCommand.Execute());
                app.Until(() => Joins() >= 2, "the chat of the second start");
                await Task.Delay(1000);
                Assert.Equal(2, Joins());
            }
            finally
            {
                await Session.SignInAsync(app);
            }
        }

        /// <summary>The external live page shows the live's address and closes with no result.</summary>
        [Fact]
        public async Task TheExternalLivePageShowsItsAddressAndCloses()
        {
            var external = await app.Open<LiveExternalViewModel, LiveExternalModel>(new LiveExternalModel
            {
                LiveTitle = "云原生直播课", ExternalLiveWebUrl = "https://api.bopodastaging.example/live/1"
            });
            Assert.Equal("https://api.bopodastaging.example/live/1", external.ExternalLiveWebUrl);
            app.OnMain(() => external.CloseCommand.Execute());
            app.Until(() => app.Shown<LiveExternalViewModel>() != external, "the page to close");
        }

        /// <summary>The portrait player takes the live's stream and opens its chat.</summary>
        [Fact]
        public async Task ThePortraitPlayerTakesTheStreamAndItsChat()
        {
            var portrait = await app.Open<LivePortraitModeViewModel, LiveListModel>(new LiveListModel
            {
                Id = 1, EnabledChat = true, VideoUrl = "https://api.bopodastaging.example/media/live1/index.m3u8"
            });
            Assert.Equal(1, portrait.VideoId);
            Assert.True(portrait.EnabledChat);
            Assert.False(portrait.SignalrConnFailed);
        }
    }
}
