/*
 * Loads pages of quiz questions for one quiz collection from the live service and turns each item
 * into a QuizModel, which is appended to the bound All collection; choice quizzes also get their
 * answer options. Three commands feed LoadData. RetryCommand restarts after an empty or error
 * view. RefreshCommand resets to page zero and asks for the list to be cleared once the response
 * succeeds. ItemAppearingCommand fetches the next page when the last item comes into view. The
 * flags _isCleanAllNeeded, _isAppearingLoad and noMoreData are shared by these commands and are
 * set before LoadData runs and cleared after it returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Json;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Live;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class LiveQuizViewModel : BaseViewModel
    {
        /// <summary>
        /// Drives the pull-to-refresh spinner. RefreshCommand sets it and clears it after LoadData
        /// returns, and LoadData's finally block also clears it.
        /// </summary>
        private bool _quizIsRefreshing;
        public bool QuizIsRefreshing
        {
            get { return _quizIsRefreshing; }
            set { SetProperty(ref _quizIsRefreshing, value); }
        }
        private bool _isPullToRefreshEnabled;
        public bool IsPullToRefreshEnabled
        {
            get { return _isPullToRefreshEnabled; }
            set { SetProperty(ref _isPullToRefreshEnabled, value); }
        }

        private MvxObservableCollection<QuizModel> _all;
        /// <summary>
        /// The getter recreates the collection whenever it is null, so the All.Count checks in
        /// LoadData always have a collection to read.
        /// </summary>
        public MvxObservableCollection<QuizModel> All
        {
            get
            {
                if (_all == null)
                    _all = new MvxObservableCollection<QuizModel>();
                return _all;
            }
            set { SetProperty(ref _all, value); }
        }
        private QuizModel _selectedListItem;
        public QuizModel SelectedListItem
        {
            get { return _selectedListItem; }
            set { SetProperty(ref _selectedListItem, value); }
        }

        /// <summary>
        /// While this is 0, LoadData shows the empty view without calling the service, so it must
        /// be set before the first load.
        /// </summary>
        public long QuizCollectionId { get; set; }

        private readonly ILiveService _liveService;
        private readonly IMvxNavigationService _navigationService;

        public LiveQuizViewModel()
        {
            _liveService = Mvx.IoCProvider.Resolve<ILiveService>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            // Pull-to-refresh is enabled only when the runtime platform string is "iOS"; on any
            // other platform it stays false.
            if (Device.RuntimePlatform == "iOS")
                IsPullToRefreshEnabled = true;
            // Does nothing while a load is busy. Otherwise it hides the empty state and reloads at
            // the current page number without awaiting the task.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy)
                    return;

                IsEmpty = false;
                LoadData();
            });
        }

        /// <summary>
        /// Zero-based page index passed to GetQuizs. RefreshCommand resets it to 0, and
        /// ItemAppearingCommand increments it before each next-page load.
        /// </summary>
        private int _pageNumber = 0;

        /// <summary>
        /// Set when a page returns fewer than 20 items, which stops ItemAppearingCommand from
        /// requesting more pages until RefreshCommand resets it.
        /// </summary>
        private bool noMoreData = false;
        public async Task LoadData()
        {
            if (QuizCollectionId == 0)
            {
                ShowEmptyView("暂无内容", "empty", All.Count == 0);
                
                return;
            }
            // A false result ends the load before the try block starts, so the finally block does
            // not run on this path.
            if (!CheckNetwork(All.Count == 0))
                return;
            try
            {
                // The busy indicator is shown only for a plain first load or a retry; paging uses
                // the footer label and refresh uses the refresh spinner.
                if (!_isAppearingLoad && !_isCleanAllNeeded)
                    IsBusy = true;
                var result = await _liveService.GetQuizs(QuizCollectionId, _pageNumber);
                IsBusy = false;
                if (result != null && result.Success)
                {
                    IsShow = false;
                    IsRefreshing = false;
                    // The list is cleared only after a successful response, so a refresh that
                    // fails leaves the old items on screen.
                    if (_isCleanAllNeeded)
                        All.Clear();

                    // After a refreshing clear, an empty page leaves the list empty. ShowEmptyView
                    // is told whether the list is now empty, as with the other empty and error
                    // views here.
                    if (result.Result == null || result.Result.Count == 0)
                    {
                        ShowEmptyView("暂无内容", "empty", All.Count == 0);
                        return;
                    }
                    if (result.Result != null && result.Result.Count > 0)
                    {
                        // Example: a page of 15 items sets noMoreData and the all-loaded footer. A
                        // page of exactly 20 keeps paging on, so reaching the end requests another
                        // page, which may come back empty.
                        if (result.Result.Count < 20)
                        {
                            noMoreData = true;
                            FooterLabel = TranslationHelper.Translate("LoadAllData");
                        }
                        else
                        {
                            noMoreData = false;
                            FooterLabel = "上拉加载更多内容";
                        }

                        foreach (LiveQuizDto quiz in result.Result)
                        {
                            // Answerd is true when the server reports any chosen ids or a
                            // non-blank free-text answer.
                            var question = new QuizModel()
                            {
                                Id = quiz.Id,
                                MyAnswer = quiz.MyAnswer,
                                QuizType = quiz.Discriminator,
                                QuestionTitle = quiz.Question,
                                Answers = new List<QuizAnswerModel>(),
                                Answerd = (quiz.MyChoiceIds != null && quiz.MyChoiceIds.Length != 0) || !string.IsNullOrWhiteSpace(quiz.MyAnswer)
                            };
                            // Only items whose Discriminator is "ChoiceQuize" get answer options;
                            // other types keep an empty Answers list. An option is marked selected
                            // when its id appears in MyChoiceIds.
                            if (quiz.Discriminator == "ChoiceQuize" && quiz.Choices != null)
                            {
                                foreach (Choice choice in quiz.Choices)
                                {
                                    var answer = new QuizAnswerModel
                                    {
                                        AnswerTitle = choice.Content,
                                        Id = choice.Id,
                                        IsSelected = quiz.MyChoiceIds != null && quiz.MyChoiceIds.Contains(choice.Id)
                                    };
                                    question.Answers.Add(answer);
                                }
                            }
                            All.Add(question);
                        }
                    }
                    else
                    {
                        noMoreData = true;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }
                }
                else
                {
                    IsRefreshing = false;
                    // When the server signals sign-out, the user is sent to login instead of
                    // seeing an error view.
                    if (result.ErrorDto.SignOut)
                    {
                        await CommonHelper.Login("请先登录");
                        return;
                    }
                    ShowErrorView(All.Count == 0);
                }
            }
            catch
            {
                // Any exception, including one from the service call, becomes an error view
                // instead of escaping the command.
                IsRefreshing = false;
                ShowErrorView(All.Count == 0);
            }
            finally
            {
                // Runs on every path once the try block starts, so the busy and refresh indicators
                // cannot stay on after a failure.
                IsBusy = false;
                QuizIsRefreshing = false;
            }

        }
        private bool _isCleanAllNeeded = false;

        /// <summary>
        /// Each read builds a new command. The flags are set before LoadData so that it skips the
        /// busy indicator and clears the list. _isCleanAllNeeded is reset afterwards so that later
        /// page loads append.
        /// </summary>
        public IMvxCommand RefreshCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    noMoreData = false;
                    QuizIsRefreshing = true;
                    _isCleanAllNeeded = true;
                    _pageNumber = 0;
                    await LoadData();
                    _isCleanAllNeeded = false;
                    QuizIsRefreshing = false;
                });
            }
        }

        /// <summary>
        /// After navigating with the selected model, the selection is reset to null so the list has
        /// no selected item afterwards.
        /// </summary>
        public IMvxCommand ToDetailCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    if (SelectedListItem == null)
                        return;
                    _navigationService.Navigate<LiveQuizDetailViewModel, QuizModel>(SelectedListItem);
                    SelectedListItem = null;
                });
            }
        }

        /// <summary>
        /// True while a next-page load runs. It blocks overlapping page requests from repeated
        /// appearing events and keeps LoadData from showing the busy indicator.
        /// </summary>
        private bool _isAppearingLoad = false;
        public IMvxCommand ItemAppearingCommand
        {
            get
            {
                return new MvxCommand<QuizModel>(async paramter =>
                {
                    if (noMoreData || _isAppearingLoad)
                        return;
                    // Only the appearance of the last item in All, matched by Id, triggers a load.
                    // Example: with 20 items loaded, the 20th item appearing requests page 1.
                    var modelLast = All[All.Count - 1];
                    if (modelLast.Id == paramter.Id)
                    {
                        _isAppearingLoad = true;
                        FooterLabel = "加载中...";
                        _pageNumber++;
                        await LoadData();
                        _isAppearingLoad = false;
                        FooterLabel = TranslationHelper.Translate("LoadAllData");
                    }
                });
            }
        }
    }
}
