/*
 * Lists the questions asked of the current user, loaded from the injected question service in
 * pages of up to 20. Initialize creates the list and RetryCommand and loads the first page only
 * while Questions is still null, so a repeated call keeps existing data. GetMineQuestions serves
 * the first load, RetryCommand, pull-to-refresh and scroll paging. It reads _pageNumber,
 * _noMoreData, _isAppearingLoad and IsRefreshing to pick the indicator, clear the list on refresh
 * and decide whether more pages exist. Selecting a question opens the video or live detail page it
 * belongs to.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Question;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class AskMeQuestionViewModel : BaseViewModel
    {
        private QuestionModel _selectedQuestion;

        public QuestionModel SelectedQuestion
        {
            get => _selectedQuestion;
            set => SetProperty(ref _selectedQuestion, value);
        }

        /// <summary>
        /// Null until Initialize runs. GetMineQuestions reads Questions.Count, so no load may start
        /// before the collection exists.
        /// </summary>
        private ObservableCollection<QuestionModel> _questions;

        public ObservableCollection<QuestionModel> Questions
        {
            get
            {
                return _questions;
            }
            set
            {
                SetProperty(ref _questions, value);
            }
        }

        public AskMeQuestionViewModel(IQuestionService questionService)
        {
            _questionService = questionService;
        }
        public override async Task Initialize()
        {
            if (Questions == null)
            {
                StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
                // Ignored while a load is running. Otherwise it clears the empty state and starts
                // a new load without waiting for it.
                RetryCommand = new MvxCommand(() =>
                {
                    if (this.IsBusy)
                        return;
                    this.IsEmpty = false;

                    this.GetMineQuestions()
                        .ContinueWith(task =>
                        {
                        });
                });
                

                // Created before the first load, because GetMineQuestions reads its Count.
                this.Questions = new ObservableCollection<QuestionModel>();

                await this.GetMineQuestions();

            }
            
            
        }
        private readonly IQuestionService _questionService;

        /// <summary>
        /// Zero-based page index. _isAppearingLoad blocks overlapping scroll loads, and _focused
        /// guards BackCommand against re-entry.
        /// </summary>
        private int _pageNumber = 0;
        private bool _noMoreData = false;
        private bool _isAppearingLoad = false;
        private bool _focused = false;

        private async Task GetMineQuestions()
        {
            // The argument is true only when nothing is loaded yet. A false return skips the
            // request.
            if (!this.CheckNetwork(Questions.Count == 0))
                return;

            // The busy overlay is shown only for first and retry loads. Paging and refresh have
            // their own indicators.
            if (!_isAppearingLoad && !IsRefreshing)
                IsBusy = true;
            var results = await _questionService.GetAskMeQuestions(_pageNumber);
            
            IsBusy = false;
            if (results != null && results.Success)
            {
                // Clearing follows a successful response, so a failed refresh keeps the old items.
                // A successful empty refresh empties the list, and the empty view then appears
                // because Count is 0.
                if(IsRefreshing)
                    Questions.Clear();
                if (results.Result == null || results.Result.Count == 0)
                {
                    // An empty page ends the paging. The empty view is shown only when nothing at
                    // all is loaded.
                    ShowEmptyView("暂无提问", "empty", Questions.Count ==0);
                    _noMoreData = true;
                   return;
                }

                IsShow = false;
                // A page shorter than 20 ends paging. For example, 12 results set _noMoreData and
                // the translated LoadAllData footer.
                if (results.Result.Count < 20)
                {
                    _noMoreData = true;
                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                }
                else
                {
                    _noMoreData = false;
                    FooterLabel = "上拉加载更多内容";
                }

                // Titles and details lose leading whitespace. A missing inquirer gets a default
                // avatar and placeholder name, a missing InquirerId becomes int.MaxValue, and
                // Passed is forced true when auditing is off.
                foreach (var item in results.Result)
                {
                    Questions.Add(new QuestionModel()
                    {
                        Id = item.Id,
                        Title = item.Title?.TrimStart(),
                        Details = item.Details?.TrimStart(),
                        Voted = item.Voted.GetValueOrDefault(),
                        VoteCount = item.Votes,
                        CreationTime = item.CreationTime,
                        AvatarUrl = item.Inquirer == null ? "default_user" : ImageCDNHelper.GetCDNUrl(item.Inquirer.AvatarUrl, 40),
                        FullName = item.Inquirer == null ? "用户" : item.Inquirer.FullName,
                        AnswersCount = item.Answers,
                        ContextId = item.ContextId,
                        UnitContextId = item.UnitContextId,
                        ResponderId = item.InquirerId ?? int.MaxValue,
                        Passed = item.AuditEnabled ? item.Passed : true,
                        Ignored = item.Ignored,
                        AuditEnabled = item.AuditEnabled
                    });
                }
               
            }
            else
            {
                // A sign-out error goes to login. Any other failure shows the error view.
                if (results.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }

                ShowErrorView(true);
            }

        }

        public IMvxCommand BackCommand =>
            new MvxCommand(() =>
            {
                // The flag is set around the Close call, so a call made while Close is running
                // returns at once.
                if (_focused) return;
                _focused = true;
                AppConstants.NavigationService.Close(this);
                _focused = false;
            });
        private IMvxCommand _refreshQuestionsCommmand;
        public IMvxCommand RefreshQuestionsCommmand =>
            _refreshQuestionsCommmand ??
                (
                    _refreshQuestionsCommmand =  new MvxCommand(async () =>
                                                                {
                                                                    // Setting IsRefreshing first makes GetMineQuestions
                                                                    // skip the busy overlay and clear the list. It is
                                                                    // reset once the load ends.
                                                                    _noMoreData = false;
                                                                    IsRefreshing = true;
                                                                    _pageNumber = 0;
                                                                    await GetMineQuestions();
                                                                    IsRefreshing = false;

                                                                })
                );
        public IMvxCommand<QuestionModel> ItemAppearingCommand =>
            new MvxCommand<QuestionModel>(async paramter =>
            {
                // Paging stops once the end is reached, while a load is running, or while fewer
                // than 20 items are loaded. For example, a first page of 15 never requests page 1.
                if (_noMoreData || _isAppearingLoad || Questions.Count <20)
                    return;
                var modelLast = Questions[Questions.Count - 1];
                // The next page is requested only when the row that appears is the last one,
                // matched by Id.
                if (modelLast.Id == paramter.Id)
                {
                    _isAppearingLoad = true;
                    FooterLabel = "加载中...";
                    _pageNumber++;
                    await GetMineQuestions();
                    FooterLabel = TranslationHelper.Translate("LoadAllData");
                    _isAppearingLoad = false;
                }
            });

        /// <summary>
        /// 去问题视频详情
        /// </summary>
        public IMvxCommand GoVideoDetailsCommand =>
            new MvxCommand(() =>
            {
                if (SelectedQuestion == null) return;

                // UnitContextId takes precedence and opens the video detail. Otherwise ContextId
                // opens the live detail. With neither set, the selection is just cleared.
                if (SelectedQuestion.UnitContextId.HasValue)
                {
                    AppConstants.NavigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel()
                    {
                        Id = SelectedQuestion.UnitContextId.Value,
                        Question = SelectedQuestion
                    });
                }
                else if (SelectedQuestion.ContextId.HasValue)
                {
                    AppConstants.NavigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel()
                    {
                        Id = SelectedQuestion.ContextId.Value,
                        Question = SelectedQuestion
                    });
                }
                
                SelectedQuestion = null;
            });


    }
}
