/*
 * Loads questions from the question service in pages of 20, with pull to refresh, load on scroll
 * and retry after errors, and opens the video or live page a selected question belongs to.
 * GetMineQuestions does every load and appends mapped items to Questions. Its callers steer it
 * through shared state: _pageNumber picks the page, IsRefreshing makes it clear the list first,
 * and _isAppearingLoad and _noMoreData stop overlapping or needless scroll loads.
 */
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Question;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class MineQuestionViewModel : BaseViewModel
    {

        private QuestionModel _selectedQuestion;
        public QuestionModel SelectedQuestion
        {
            get => _selectedQuestion;
            set => SetProperty(ref _selectedQuestion, value);
        }

        private ObservableCollection<QuestionModel> _questions;
        public ObservableCollection<QuestionModel> Questions
        {
            get => _questions;
            set => SetProperty(ref _questions, value);
        }

        private readonly IQuestionService _questionService;

        private int _pageNumber = 0;
        private bool _noMoreData = false;
        private bool _isAppearingLoad = false;

        public MineQuestionViewModel(IQuestionService questionService)
        {
            _questionService = questionService;
        }

        public override async Task Initialize()
        {
            // Only the first call builds the retry command and collection and loads page 0; later
            // calls keep the loaded list.
            if (Questions == null)
            {
                StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
                RetryCommand = new MvxCommand(() =>
                {
                    if (IsBusy) return;
                    IsEmpty = false;
                    // Started without awaiting; the empty continuation does nothing with the
                    // result.
                    GetMineQuestions().ContinueWith(task =>
                    {
                    });
                });
                Questions = new ObservableCollection<QuestionModel>();
                await GetMineQuestions();
            }
        }

        private async Task GetMineQuestions()
        {
            // The flag tells CheckNetwork whether the list is empty; when it returns false, no
            // request is made.
            if (!CheckNetwork(Questions.Count == 0)) return;

            // The busy view is used only for first and retry loads, since refresh and scroll loads
            // have their own indicator or footer.
            if (!_isAppearingLoad && !IsRefreshing) IsBusy = true;

            var results = await _questionService.GetMineQuestions(_pageNumber);

            IsBusy = false;

            if (results != null && results.Success)
            {
                // Cleared only when refreshing and only after the new page has arrived, so the old
                // list stays visible during the request.
                if (IsRefreshing)
                {
                    Questions.Clear();
                }

                if (results.Result == null || results.Result.Count == 0)
                {
                    // An empty page after the first keeps the loaded items; the flag tells
                    // ShowEmptyView whether the list is empty.
                    ShowEmptyView("暂无提问", "empty", Questions.Count == 0);
                    return;
                }

                IsShow = false;
                // A short page marks the end. With 45 questions, pages 0 and 1 give 20 each, and
                // page 2 gives 5 and sets _noMoreData.
                if (results.Result.Count < 20)
                {
                    _noMoreData = true;
                    FooterLabel = "LoadAllData".Translate();
                }
                else
                {
                    _noMoreData = false;
                    FooterLabel = "上拉加载更多内容";
                }

                foreach (Question item in results.Result)
                {
                    // A missing inquirer gives the default avatar and name, a null InquirerId
                    // becomes int.MaxValue, and a question without audit counts as passed.
                    Questions.Add(new QuestionModel
                    {
                        Id = item.Id,
                        Title = item.Title?.TrimStart(),
                        Details = item.Details?.TrimStart(),
                        Voted = item.Voted == true,
                        VoteCount = item.Votes,
                        CreationTime = item.CreationTime,
                        AvatarUrl = item.Inquirer == null ? "default_user" : item.Inquirer.AvatarUrl.GetCDNUrl(40, 0),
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
                if (results.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }

                ShowErrorView(true);
            }
        }

        bool _focused = false;
        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                if (_focused) return;
                _focused = true;
                AppConstants.NavigationService.Close(this);
                _focused = false;
            });
        }

        private IMvxCommand _refreshQuestionsCommmand;
        public IMvxCommand RefreshQuestionsCommmand
        {
            // Built once and cached. It restarts paging at page 0 and clears _noMoreData before
            // loading.
            get => _refreshQuestionsCommmand ?? (_refreshQuestionsCommmand = new MvxCommand(async () =>
            {
                _noMoreData = false;
                IsRefreshing = true;
                _pageNumber = 0;
                await GetMineQuestions();
                IsRefreshing = false;
            }));
        }


        public IMvxCommand<QuestionModel> ItemAppearingCommand
        {
            get => new MvxCommand<QuestionModel>(async paramter =>
            {
                // Loads the next page only when the appearing item is the last one, the list holds
                // at least 20, no scroll load is running and more data may exist.
                if ((!_noMoreData && !_isAppearingLoad) && Questions.Count >= 20)
                {
                    QuestionModel modelLast = Questions[Questions.Count - 1];
                    if (modelLast.Id == paramter.Id)
                    {
                        _isAppearingLoad = true;
                        FooterLabel = "加载中...";
                        _pageNumber++;
                        await GetMineQuestions();
                        // This replaces whatever footer GetMineQuestions just set.
                        FooterLabel = "LoadAllData".Translate();
                        _isAppearingLoad = false;
                    }
                }
            });
        }


        public IMvxCommand GoVideoDetailsCommand
        {
            get => new MvxCommand(() =>
            {
                if (SelectedQuestion == null) return;
                // UnitContextId is checked first and opens the video page; otherwise ContextId
                // opens the live page. With neither, the selection is just cleared.
                if (SelectedQuestion.UnitContextId.HasValue)
                {
                    AppConstants.NavigationService.Navigate<VideoDetailViewModel, VideoListModel>(new VideoListModel() { Id = SelectedQuestion.UnitContextId.Value, Question = SelectedQuestion });
                }
                else if (SelectedQuestion.ContextId.HasValue)
                {
                    AppConstants.NavigationService.Navigate<LiveDetailViewModel, LiveListModel>(new LiveListModel { Id = SelectedQuestion.ContextId.Value, Question = SelectedQuestion });
                }

                // Cleared so tapping the same question again raises a new selection.
                SelectedQuestion = null;
            });
        }
    }
}
