/*
 * Shows the user's own answers as a paged list, fetched page by page from the question service
 * starting at page 0. Initialize loads the first page once per instance; scrolling to the last
 * item loads the next page until a short page sets _noMoreData, and pull-to-refresh resets both.
 * GetMineAnswers serves all three paths and uses IsRefreshing and _isAppearingLoad to decide
 * whether to show the busy indicator and whether to clear the list first. Selecting an answer
 * opens its video or live context.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class MineAnswerViewModel : BaseViewModel
    {
        private AnswerModel _selectedAnswer;
        public AnswerModel SelectedAnswer
        {
            set => SetProperty(ref _selectedAnswer, value);
            get => _selectedAnswer;
        }

        private ObservableCollection<AnswerModel> _answers;
        public ObservableCollection<AnswerModel> Answers
        {
            set => SetProperty(ref _answers, value);
            get => _answers;
        }

        /// <summary>
        /// Zero-based page index sent to GetMineAnswer; ItemAppearingCommand advances it and a
        /// refresh resets it to 0.
        /// </summary>
        private int _pageNumber = 0;
        /// <summary>
        /// Set once a page has fewer than 20 items. A refresh clears it again.
        /// </summary>
        private bool _noMoreData = false;
        /// <summary>
        /// True during a scroll-triggered load; it blocks another such load and suppresses the busy
        /// indicator.
        /// </summary>
        private bool _isAppearingLoad = false;
        /// <summary>
        /// Guards BackCommand against being re-entered while Close runs.
        /// </summary>
        private bool _focused = false;
        private readonly Services.Question.IQuestionService _questionService;

        public MineAnswerViewModel(Services.Question.IQuestionService questionService)
        {
            _questionService = questionService;
        }

        /// <summary>
        /// Answers being null means Initialize has not run yet, so a repeated call neither resets
        /// the list nor reloads it. RetryCommand clears the empty state and reloads the current
        /// page unless a load is already busy.
        /// </summary>
        public override async Task Initialize()
        {
            if (Answers == null)
            {
                StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

                RetryCommand = new MvxCommand(() =>
                {
                    if (IsBusy) return;
                    IsEmpty = false;
                    GetMineAnswers().ContinueWith(task => { });
                });

                Answers = new ObservableCollection<AnswerModel>();
                await GetMineAnswers();
            }
        }

        private IMvxCommand _refreshAnswersCommmand;
        public IMvxCommand RefreshAnswersCommmand
        {
            get
            {
                // Created once and cached. The page and end flag are reset first, and IsRefreshing
                // stays true during the load, so GetMineAnswers clears the old items and skips the
                // busy indicator.
                return _refreshAnswersCommmand ?? (_refreshAnswersCommmand = new MvxCommand(async () =>
                {
                    IsRefreshing = true;
                    _pageNumber = 0;
                    _noMoreData = false;
                    await GetMineAnswers();
                    IsRefreshing = false;
                }));
            }
        }

        private async Task GetMineAnswers()
        {
            // Stops when CheckNetwork returns false; it is told whether the list is still empty.
            if (!CheckNetwork(Answers.Count == 0)) return;

            // 如果是加载状态， 不显示loading
            if (!_isAppearingLoad && !IsRefreshing)
                IsBusy = true;

            var resultPlaylist = await
                _questionService.GetMineAnswer(_pageNumber, null);

            IsBusy = false;

            if (resultPlaylist != null && resultPlaylist.Success)
            {
                // 如果是下拉刷新， 需要清除集合数据
                if (IsRefreshing) Answers.Clear();

                if (resultPlaylist.Result == null || resultPlaylist.Result.Count == 0)
                {
                    // 显示No data empty View, 如果当前集合有数据不显示 No data
                    ShowEmptyView("暂无回答", "empty", Answers.Count == 0);
                    return;
                }

                IsShow = false;

                // For example, a page with 13 results marks the end of the list, so later
                // item-appearing events load nothing more.
                if (resultPlaylist.Result.Count < 20)
                {
                    _noMoreData = true;
                    FooterLabel = Helper.TranslationHelper.Translate("LoadAllData");
                }
                foreach (var item in resultPlaylist.Result)
                {
                    // Title and content are trimmed at the start. A missing inquirer gives a
                    // default avatar and name, a null InquirerId becomes int.MaxValue, and when
                    // auditing is off the question counts as passed.
                    Answers.Add(new AnswerModel
                    {
                        Title = item.Question.Title?.TrimStart(),
                        Content = item.Answer.Content?.TrimStart(),
                        VoteCount = item.Answer.Votes,
                        CreationTime = item.Answer.CreationTime,
                        ContextId = item.Question.ContextId,
                        UnitContextId = item.Question.UnitContextId,
                        Question = new QuestionModel
                        {
                            Id = item.Question.Id,
                            Title = item.Question.Title,
                            Voted = item.Question.Voted.GetValueOrDefault(),
                            Details = item.Question.Details,
                            VoteCount = item.Question.Votes,
                            AnswersCount = item.Question.Answers,
                            CreationTime = item.Question.CreationTime,
                            AvatarUrl = item.Question.Inquirer == null ? "default_user" : Helper.ImageCDNHelper.GetCDNUrl(item.Question.Inquirer.AvatarUrl, 40),
                            FullName = item.Question.Inquirer == null ? "用户" : item.Question.Inquirer.FullName,
                            ResponderId = item.Question.InquirerId ?? int.MaxValue,
                            Passed = item.Question.AuditEnabled ? item.Question.Passed : true,
                            Ignored = item.Question.Ignored,
                            AuditEnabled = item.Question.AuditEnabled
                        }
                    });
                }
            }
            else
            {
                if (resultPlaylist != null && resultPlaylist.ErrorDto.SignOut)
                {
                    await CommonHelper.Login();
                    return;
                }
                // A null result also reaches this branch and shows the error view.
                ShowErrorView();
            }
        }

        /// <summary>
        /// Loads more only when the appearing item is the current last one, compared by reference.
        /// The page number is advanced before the call, and the footer text is set back afterwards.
        /// </summary>
        public IMvxCommand<AnswerModel> ItemAppearingCommand => new MvxCommand<AnswerModel>(async (paramter) =>
        {
            if (_noMoreData || _isAppearingLoad) return;
            var modelLast = Answers[Answers.Count - 1];
            if (ReferenceEquals(modelLast, paramter))
            {
                _isAppearingLoad = true;
                FooterLabel = "加载中...";
                _pageNumber++;
                await GetMineAnswers();
                FooterLabel = Helper.TranslationHelper.Translate("LoadAllData");
                _isAppearingLoad = false;
            }
        });

        public IMvxCommand BackCommand => new MvxCommand(() =>
        {
            if (_focused) return;
            _focused = true;
            AppConstants.NavigationService.Close(this);
            _focused = false;
        });

        /// <summary>
        /// A unit context opens video details and takes precedence over a live context; with
        /// neither, nothing opens. SelectedAnswer is cleared afterwards so the same row can be
        /// selected again.
        /// </summary>
        public IMvxCommand GoVideoDetailsCommand => new MvxCommand(() =>
        {
            if (SelectedAnswer == null)
                return;
            if (SelectedAnswer.UnitContextId.HasValue)
            {
                AppConstants.NavigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel { Id = SelectedAnswer.UnitContextId.Value, Question = SelectedAnswer.Question });
            }
            else if (SelectedAnswer.ContextId.HasValue)
            {
                AppConstants.NavigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel { Id = SelectedAnswer.ContextId.Value, Question = SelectedAnswer.Question });
            }
            SelectedAnswer = null;
        });
    }
}
