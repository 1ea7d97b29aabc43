/*
 * Backs a question list for one video: it loads questions page by page from the question service
 * into AllQuestions and shows a filtered copy in Questions for one of three tabs (new, answered or
 * ignored). GetData with a nonzero id stores the video id, and every later load passes 0 and
 * reuses it. Pull-to-refresh, scrolling to the last item, posting a question and marking a
 * question all reload through GetQuestions, then run a tab filter command again. IsLive chooses
 * the live or the unit endpoints, and IsSpeaker decides whether questions get mark commands.
 */
using Acr.UserDialogs;
using MvvmCross.ViewModels;
using MvvmCross.Commands;
using MvvmCross;
using MvvmCross.Navigation;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using MvxStandardTemplate.Model;
using System.Threading.Tasks;
using MvxStandardTemplate.Helper;
using Xamarin.Essentials;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Question;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class VideoQuestionViewModel : BaseViewModel
    {
        #region 私有变量
        private readonly IQuestionService _questionService;
        private readonly IMvxNavigationService _navigationService;
        #endregion

        #region 字段
        private bool _questionsIsRefreshing;
        private QuestionModel _selectedQuestion;
        private MvxObservableCollection<QuestionModel> _questions;
        /// <summary>
        /// True only on the new tab; RetryCommand and ItemAppearingCommand use it to choose between
        /// the new and the answered filter.
        /// </summary>
        private bool _selected;
        private bool _loaded;
        /// <summary>
        /// 1 is the new tab, 2 the answered tab and 3 the ignored tab, as set by the three filter
        /// commands; refresh reads it to apply the current tab again.
        /// </summary>
        private int _questionType;
        private int videoId;
        /// <summary>
        /// Zero-based page index sent to the service; refresh resets it to 0 and
        /// ItemAppearingCommand advances it.
        /// </summary>
        private int _pageNumber;
        /// <summary>
        /// Last result of the input page, kept after a failed post so its title can fill the input
        /// again.
        /// </summary>
        private InputModel askQuestionResult;
        /// <summary>
        /// Every loaded question across pages, unfiltered; Questions holds only the current tab's
        /// subset built from it.
        /// </summary>
        private List<QuestionModel> _allQuestions;
        #endregion

        #region 属性
        public bool QuestionsIsRefreshing { get => _questionsIsRefreshing; set => SetProperty(ref _questionsIsRefreshing, value); }

        public QuestionModel SelectedQuestion { get => _selectedQuestion; set => SetProperty(ref _selectedQuestion, value); }


        /// <summary>
        /// Created on first read, so reads before any assignment get an empty collection.
        /// </summary>
        public MvxObservableCollection<QuestionModel> Questions { get => _questions ??= new MvxObservableCollection<QuestionModel>(); set => SetProperty(ref _questions, value); }


        public bool Selected { get => _selected; set => SetProperty(ref _selected, value); }

        public bool Loaded { get => _loaded; set => SetProperty(ref _loaded, value); }

        public int QuestionType { get => _questionType; set => SetProperty(ref _questionType, value); }

        public bool IsLive { get; set; }
        /// <summary>
        /// Loaded questions can show mark buttons only when this is true.
        /// </summary>
        public bool IsSpeaker { get; set; }

        /// <summary>
        /// Set when the last page returned fewer than 50 items, which stops ItemAppearingCommand
        /// from asking for more.
        /// </summary>
        private bool _noMoreData = false;
        /// <summary>
        /// True while a scroll-triggered page load runs; it blocks overlapping loads and keeps
        /// GetQuestions from setting IsBusy.
        /// </summary>
        private bool _isAppearingLoad = false;
        public List<QuestionModel> AllQuestions { get => _allQuestions; set => SetProperty(ref _allQuestions, value); }

        #endregion

        public VideoQuestionViewModel()
        {
            AllQuestions = new List<QuestionModel>();
            _questionService = Mvx.IoCProvider.Resolve<IQuestionService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            // Retries the load with the stored video id, then applies the new or answered filter
            // on the main thread, since the ContinueWith continuation may run on a worker thread.
            RetryCommand = new MvxCommand(
                () =>
                {
                    if (IsBusy || !CheckNetwork(AllQuestions.Count == 0))
                        return;

                    IsEmpty = false;
                    GetQuestions(videoId).ContinueWith(task =>
                    {
                        InvokeOnMainThread(() =>
                        {
                            if (Selected)
                            {
                                GetNewQuestionCommmand.Execute();
                            }
                            else
                            {
                                GetAnsweredQuestionCommmand.Execute();
                            }
                        });
                    });
                });
        }

        /// <summary>
        /// Loads the page for the given id and shows the new tab; an id of 0 keeps the stored one.
        /// </summary>
        public async Task GetData(int videoId = 0)
        {
            if (!CheckNetwork(AllQuestions.Count == 0)) return;
            await GetQuestions(videoId);
            GetNewQuestionCommmand.Execute();
        }

        /// <summary>
        /// The property builds a new command on every read.
        /// </summary>
        public MvxCommand RefreshQuestionsCommmand => new MvxCommand(async () =>
        {
            // The flag must be set before GetQuestions runs, because it is what makes GetQuestions
            // clear AllQuestions instead of appending page 0.
            QuestionsIsRefreshing = true;
            _pageNumber = 0;
            await GetQuestions(0);
            // Applies the filter of the tab that was showing, so a refresh keeps the user on the
            // same tab.
            if (QuestionType == 1)
                GetNewQuestionCommmand.Execute();
            else if (QuestionType == 2)
                GetAnsweredQuestionCommmand.Execute();
            else
                GetIgnoredQuestionCommmand.Execute();

            QuestionsIsRefreshing = false;
        });

        /// <summary>
        /// Requires login, opens the input page and posts only when it returns with the Publish
        /// input type; backing out posts nothing.
        /// </summary>
        public MvxCommand AskQuestionCommmand => new MvxCommand(async () =>
        {
            if (!AppConstants.AppSettings.HasLogined)
            {
                CommonHelper.Login("请先登录");
                return;
            }
            askQuestionResult = await _navigationService.Navigate<InputCommentViewModel, InputModel, InputModel>(new InputModel() { InputType = AppConstants.InputType.Question });
            if (askQuestionResult?.InputType == AppConstants.InputType.Publish)
            {
                await PostQuestion();
                // The click is tracked once the post flow, retries included, has finished,
                // whatever its outcome.
                ReadHistoryHelper.TrackClickEvent("QA", videoId, IsLive ? AppConstants.ItemType.Panel : AppConstants.ItemType.NormalVideo);
            }
        });

        public MvxCommand GetNewQuestionCommmand => new MvxCommand(() =>
        {
            // When AllQuestions is empty but a list is still shown, the command returns and leaves
            // that list and the current tab unchanged.
            if (Questions.Count != 0 && AllQuestions.Count == 0) return;
            Selected = true;
            QuestionType = 1;
            // New means no answers and not ignored: a question with AnswersCount 0 and Ignored
            // false lands here, one with AnswersCount 2 on the answered tab.
            var tmp = AllQuestions.Where(x => x.AnswersCount == 0 && x.Ignored == false);
            if (tmp is null || tmp.Count() == 0) 
            {
                // With no match, the shown list is emptied and the empty view shows this tab's
                // message.
                Questions?.Clear();
                ShowEmptyView("暂无新问题", "empty", tmp.Count() == 0); 
            }
            else { IsShow = false; Questions = new MvxObservableCollection<QuestionModel>(tmp); }
        });

        public MvxCommand GetAnsweredQuestionCommmand => new MvxCommand(() =>
        {
            if (Questions.Count != 0 && AllQuestions.Count == 0) return;
            Selected = false;
            QuestionType = 2;
            var tmp = AllQuestions.Where(x => x.AnswersCount > 0 && x.Ignored == false);
            if (tmp is null || tmp.Count() == 0) 
            {
                Questions?.Clear();
                ShowEmptyView("暂无已回答问题", "empty", tmp.Count() == 0); 
            }
            else { IsShow = false; Questions = new MvxObservableCollection<QuestionModel>(tmp); }
        });

        public MvxCommand GetIgnoredQuestionCommmand => new MvxCommand(() =>
        {
            if (Questions.Count != 0 && AllQuestions.Count == 0) return;
            Selected = false;
            QuestionType = 3;
            // Ignored questions are listed here whatever their answer count, and they are kept off
            // the other two tabs.
            var tmp = AllQuestions.Where(x => x.Ignored);
            if (tmp is null || tmp.Count() == 0) 
            {
                Questions?.Clear();
                ShowEmptyView("暂无已忽略问题", "empty", tmp.Count() == 0); 
            }
            else { IsShow = false; Questions = new MvxObservableCollection<QuestionModel>(tmp); }
        });

        public MvxCommand<QuestionModel> ItemAppearingCommand => new MvxCommand<QuestionModel>(async paramter =>
        {
            // Fewer than 50 loaded items means the first page was not full, so no further page is
            // requested.
            if (_noMoreData || AllQuestions.Count < 50 || Questions.Count == 0)
                return;

            // Only the appearance of the last shown item starts a load, and _isAppearingLoad keeps
            // a second appearance from starting another while one is in flight.
            var modelLast = Questions[Questions.Count - 1];
            if (modelLast.Id == paramter.Id && !_isAppearingLoad)
            {
                _isAppearingLoad = true;
                var countBefore = AllQuestions.Count;
                // Example: page 0 filled 50 items, so this asks for page 1; if it returns 20,
                // AllQuestions grows to 70, _noMoreData turns true and later appearances return
                // early.
                _pageNumber++;
                await GetQuestions(0);
                // If the load added nothing, for instance after a failed or swallowed call, the
                // page number steps back so the next scroll asks for the same page.
                if (AllQuestions.Count == countBefore)
                    _pageNumber--;
                // Filters again so the new page's items join the shown list.
                if (Selected)
                {
                    GetNewQuestionCommmand.Execute();
                }
                else
                {
                    GetAnsweredQuestionCommmand.Execute();
                }
                _isAppearingLoad = false;
            }
        });

        public MvxCommand GoQuestionDetailsCommand => new MvxCommand(async () =>
        {
            if (SelectedQuestion == null) return;
            await _navigationService.Navigate<VideoQuestionDetailViewModel, QuestionModel>(SelectedQuestion);
            // Clearing the selection after navigating makes a later choice of the same question a
            // change that SetProperty reports.
            SelectedQuestion = null;
        });

        #region Method
        /// <summary>
        /// Fetches page _pageNumber and appends it to AllQuestions as QuestionModel items; it does
        /// not touch Questions, so callers run a filter command afterwards.
        /// </summary>
        private async Task GetQuestions(int videoId = 0)
        {
            // A positive id replaces the stored one; 0 reuses it.
            if (videoId > 0)
                this.videoId = videoId;

            if (!CheckNetwork(Questions.Count == 0)) return;

            try
            {
                // Pull-to-refresh and paging show their own indicators, so IsBusy is set only for
                // other loads.
                if (!QuestionsIsRefreshing && !_isAppearingLoad)
                    IsBusy = true;
                ApiResult<List<Question>> result;
                if (IsLive)
                    result = await _questionService.GetQuestions(this.videoId, _pageNumber);
                else
                    result = await _questionService.GetUnitQuestions(this.videoId, _pageNumber);
                if (result.Success)
                {
                    // Old items are dropped only after a successful response, so a failed refresh
                    // keeps the previous questions.
                    if (QuestionsIsRefreshing)
                        AllQuestions?.Clear();
                    if (result.Result == null || result.Result.Count == 0)
                    {
                        ShowEmptyView("暂无提问", "empty", Questions.Count == 0);
                    }
                    else
                    {
                        // A page shorter than 50 items is treated as the last one.
                        _noMoreData = result.Result.Count < 50;
                        IsShow = false;
                        foreach (var item in result.Result)
                        {
                            // A missing inquirer falls back to a default avatar and name, a
                            // missing InquirerId becomes int.MaxValue, and with audit disabled the
                            // question counts as passed.
                            var model = new QuestionModel()
                            {
                                Id = item.Id,
                                Title = item.Title?.TrimStart(),
                                Voted = item.Voted.GetValueOrDefault(),
                                VoteCount = item.Votes,
                                CreationTime = item.CreationTime,
                                AvatarUrl = item.Inquirer == null ? "default_user" : ImageCDNHelper.GetCDNUrl(item.Inquirer.AvatarUrl, 40),
                                FullName = item.Inquirer == null ? "用户" : item.Inquirer.FullName,
                                AnswersCount = item.Answers,
                                ResponderId = item.InquirerId ?? int.MaxValue,
                                Passed = item.AuditEnabled ? item.Passed : true,
                                Ignored = item.Ignored,
                                AuditEnabled = item.AuditEnabled,
                                IsShowMarkBtn = IsSpeaker && !item.Ignored && item.Answers == 0
                            };
                            // Mark buttons need a speaker and a question that is not ignored, has
                            // no answers and has passed audit; only such questions get the two
                            // commands, which take the question id.
                            model.IsShowMarkBtn = model.Passed && model.IsShowMarkBtn;
                            if (model.IsShowMarkBtn)
                            {
                                model.MarkIgnoredCommand = new MvxAsyncCommand<int>(id => MarkIgnored(id));
                                model.MarkAnsweredCommand = new MvxAsyncCommand<int>(id => MarkAnswered(id));
                            }
                            AllQuestions.Add(model);
                        }

                    }
                }
                else
                {
                    // A sign-out error sends the user to login; other failures show the error view
                    // only when nothing is listed.
                    if (result.ErrorDto.SignOut)
                    {
                        await CommonHelper.Login("请先登录");
                    }
                    else
                    {
                        ShowErrorView(Questions.Count == 0);
                    }
                }
            }
            catch 
            {
                //无内需处理
            }
            finally
            {
                // Runs on every path, swallowed exceptions included, so the loaded, busy and
                // refresh flags are reset after each load.
                Loaded = true;
                IsBusy = false;
                QuestionsIsRefreshing = false;
            }
        }

        /// <summary>
        /// Posts the kept input's title to the live or the unit endpoint; a sign-out returns early
        /// and keeps that input.
        /// </summary>
        private async Task PostQuestion()
        {
            BaseErrorDto result;
            if (IsLive)
                result = await _questionService.PostQuestion(videoId, askQuestionResult.Title);
            else
                result = await _questionService.PostUnitQuestion(videoId, askQuestionResult.Title);
            if (result.SignOut)
            {
                await CommonHelper.Login("请先登录");
                return;
            }
            if (result.IsSucceed)
            {
                // Success drops the kept input and starts a refresh without awaiting it, so the
                // toast appears while the list reloads.
                askQuestionResult = null;
                RefreshQuestionsCommmand.Execute();
                UserDialogsHelper.ShowToast("发布成功");
            }
            else
            {
                UserDialogsHelper.ShowToast("发布失败，请稍后重试");
                // 重新弹出窗口, 输入的数据还留着, 用户不需要再次输入问题
                askQuestionResult = await _navigationService.Navigate<InputCommentViewModel, InputModel, InputModel>(new InputModel() { InputType = AppConstants.InputType.Question, Title = askQuestionResult.Title });
                // Publishing again calls PostQuestion recursively, so the loop ends only on
                // success, on sign-out, or when the user leaves the input page without publishing.
                if (askQuestionResult?.InputType == AppConstants.InputType.Publish)
                    await PostQuestion();
            }
        }

        /// <summary>
        /// Reports the question as answered; on success the list reloads from page 0 so the tabs
        /// follow the server's state.
        /// </summary>
        private async Task MarkAnswered(int questionId)
        {

            var result = await _questionService.MarkAnswered(questionId);
            if (result.SignOut)
            {
                await CommonHelper.Login("请先登录");
                return;
            }
            if (result.IsSucceed)
            {
                RefreshQuestionsCommmand.Execute();
            }
            else
            {
                UserDialogsHelper.ShowToast("操作失败，请稍后重试");
            }
        }

        /// <summary>
        /// Same flow as MarkAnswered, through the ignore endpoint.
        /// </summary>
        private async Task MarkIgnored(int questionId)
        {

            var result = await _questionService.MarkIgnored(questionId);
            if (result.SignOut)
            {
                await CommonHelper.Login("请先登录");
                return;
            }
            if (result.IsSucceed)
            {
                RefreshQuestionsCommmand.Execute();
            }
            else
            {
                UserDialogsHelper.ShowToast("操作失败，请稍后重试");
            }
        }
        #endregion


    }
}
