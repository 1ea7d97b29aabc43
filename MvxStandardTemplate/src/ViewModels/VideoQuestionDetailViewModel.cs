/*
 * Backs a question detail screen whose list shows the question as a header row (DataType -1)
 * followed by its answers. Prepare builds that header from the navigation parameter, Initialize
 * loads page zero from IQuestionService, and AppearingCommand fetches later pages until a short
 * page arrives. If the parameter has no title, the header is instead built from the server's copy
 * of the question. Vote and edit commands change the row and the passed QuestionModel before
 * calling the service, and ToComment posts a reply and then reloads from page zero. Whenever the
 * service reports a sign-out, the login prompt is shown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Question;
using Xamarin.CommunityToolkit.ObjectModel;

namespace MvxStandardTemplate.ViewModels
{
    public class VideoQuestionDetailViewModel : MvxViewModel<QuestionModel>
    {
        /// <summary>
        /// Holds the last reply draft returned by the editor; it seeds the editor on the next reply
        /// and is cleared only after a successful post.
        /// </summary>
        private InputModel answer;
        /// <summary>
        /// The navigation parameter itself; votes, title edits and the answer count are written
        /// back onto it.
        /// </summary>
        private QuestionModel question;
        /// <summary>
        /// The header row for the question, marked by DataType -1, which VoteCommand and
        /// EditCommand use to tell it from answer rows.
        /// </summary>
        private AnswerModel questionModel;

        private MyObservableCollection<AnswerModel> _answers;
        public MyObservableCollection<AnswerModel> Answers
        {
            get => _answers;
            set => SetProperty(ref _answers, value);
        }

        /// <summary>
        /// Zero-based page index sent to GetAnswers; AppearingCommand advances it and a successful
        /// reply resets it to zero.
        /// </summary>
        private int _pageNumber = 0;
        private bool _hideAnswer = true;
        public bool HideAnswer
        {
            get => _hideAnswer;
            set => SetProperty(ref _hideAnswer, value);
        }

        /// <summary>
        /// Set only when a page carries at least one answer, so an empty page leaves the previous
        /// value in place.
        /// </summary>
        public bool NoMoreData { get; private set; }
        private readonly IQuestionService _questionService;
        private readonly IMvxNavigationService _navigationService;

        public VideoQuestionDetailViewModel(IMvxNavigationService navigationService, IQuestionService questionService)
        {
            _questionService = questionService;
            _navigationService = navigationService;
        }

        public override void Prepare(QuestionModel parameter)
        {
            question = parameter;

            // Builds the header from the parameter, using "default_user" when there is no avatar
            // URL; the answer count is formatted as a number followed by a fixed text suffix.
            questionModel = new AnswerModel
            {
                DataType = -1,
                Passed = parameter.Passed,
                Id = parameter.Id,
                Voted = parameter.Voted,
                Title = parameter.Title,
                VoteCount = parameter.VoteCount,
                AnswersCount = $"{parameter.AnswersCount}回复",
                FullName = parameter.FullName,
                AuditEnabled = parameter.AuditEnabled,
                UserImage = string.IsNullOrEmpty(parameter.AvatarUrl) ? "default_user" : parameter.AvatarUrl,
                CreationTime = parameter.CreationTime,
                ResponderId = parameter.ResponderId,
                ContextId = parameter.ContextId,
                UnitContextId = parameter.UnitContextId
            };
            Answers = new MyObservableCollection<AnswerModel>();
            // A header with no title is not added here; LoadAnswersData then builds one from the
            // server's question data.
            if (!string.IsNullOrEmpty(questionModel.Title))
                Answers.Add(questionModel);
        }

        public override async Task Initialize()
        {
            await LoadAnswersData();
        }

        async Task LoadAnswersData(bool isClearData = false)
        {
            try
            {
                // Requests the page held in _pageNumber, so callers set the page before calling.
                var result = await _questionService.GetAnswers(question.Id, _pageNumber);

                if (result is {Success: true} && result.Result != null)
                {
                    // A reload empties the list and puts back the current header, so index 0 stays
                    // the question row.
                    if (isClearData)
                    {
                        Answers.Clear();
                        if (!string.IsNullOrEmpty(questionModel.Title))
                            Answers.Add(questionModel);
                    }

                    // Runs only while the header still lacks a title. If the question is not under
                    // audit, Passed is forced to true; otherwise the server's Passed value is
                    // kept.
                    if (string.IsNullOrEmpty(questionModel.Title) && result.Result.Question != null)
                    {
                        questionModel = new AnswerModel
                        {
                            DataType = -1,
                            Passed = result.Result.Question.AuditEnabled ? result.Result.Question.Passed : true,
                            Id = result.Result.Question.Id,
                            Voted = result.Result.Question.Voted.GetValueOrDefault(),
                            Title = result.Result.Question.Title,
                            VoteCount = result.Result.Question.Votes,
                            AnswersCount = $"{result.Result.Question.Answers}回复",
                            FullName = result.Result.Question.Inquirer?.FullName,
                            AuditEnabled = result.Result.Question.AuditEnabled,
                            UserImage = string.IsNullOrEmpty(result.Result.Question?.Inquirer?.AvatarUrl)
                                ? "default_user"
                                : result.Result.Question?.Inquirer?.AvatarUrl,
                            CreationTime = result.Result.Question.CreationTime,
                            ResponderId = result.Result.Question.InquirerId.GetValueOrDefault()
                        };

                        // Overwrites index 0 when the list already has entries, since that slot
                        // belongs to the header.
                        if (Answers.Count > 0)
                            Answers.Replace(questionModel, 0);
                        else Answers.Add(questionModel);
                    }

                    // Refreshed on every successful load, even when the header came from Prepare;
                    // a response without a question sets both ids to null.
                    questionModel.ContextId = result.Result.Question?.ContextId;
                    questionModel.UnitContextId = result.Result.Question?.UnitContextId;
                    // The answer input is hidden whenever the server says the user cannot answer.
                    HideAnswer = !result.Result.CanAnswer;

                    if (result.Result.Answers is {Length: > 0})
                    {
                        // A page of fewer than 50 answers is treated as the last: for example, 30
                        // answers sets NoMoreData, and later AppearingCommand calls return without
                        // fetching.
                        if (result.Result.Answers.Length < 50)
                            NoMoreData = true;
                        else NoMoreData = false;

                        foreach (var answer in result.Result.Answers)
                        {
                            // Builds one row per answer. A responder avatar goes through
                            // ImageCDNHelper, and "default_user" is used when there is no avatar
                            // or the helper returns null.
                            var vm = new AnswerModel
                            {
                                Id = answer.Id,
                                Voted = answer.Voted.GetValueOrDefault(),
                                Content = answer.Content?.TrimStart(),
                                UserImage = (answer.Responder?.AvatarUrl is { } avatarUrl
                                    ? ImageCDNHelper.GetCDNUrl(avatarUrl, 40, 0)
                                    : null) ?? "default_user",
                                FullName = answer.Responder?.FullName,
                                VoteCount = answer.Votes,
                                CreationTime = answer.CreationTime,
                                ResponderId = answer.ResponderId,
                                IsSpeaker = answer.IsSpeaker
                            };
                            Answers.Add(vm);
                        }
                    }
                }
                else if (result != null && result.ErrorDto.SignOut)
                {
                    // Reached only when the call failed and its error says the session ended.
                    await CommonHelper.Login("请先登录");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A new command is created on each read of this property. The page number is increased
        /// before loading, so the first call fetches page 1 after Initialize has loaded page 0.
        /// </summary>
        public IMvxCommand AppearingCommand =>
            new MvxCommand(async () =>
            {
                if(NoMoreData) return;
                _pageNumber += 1;
                await LoadAnswersData();
            });

        public IMvxCommand VoteCommand =>
            new MvxCommand<AnswerModel>(async model =>
            {
                if (model == null) return;

                if (!AppConstants.AppSettings.HasLogined)
                {
                    CommonHelper.Login("请先登录");
                    return;
                }

                // The vote is toggled locally before the service call. For example, a row with 4
                // votes that was not voted becomes voted with 5, and toggling again returns it to
                // 4.
                model.Voted = !model.Voted;
                if (model.Voted)
                    model.VoteCount += 1;
                else model.VoteCount -= 1;

                // For the header row, the new state is mirrored onto the QuestionModel passed in.
                // The service result is checked only for SignOut.
                if (model.DataType == -1)
                {
                    question.Voted = model.Voted;
                    question.VoteCount = model.VoteCount;
                    var result = await _questionService.VoteQuestion(model.Id);
                    if (result.SignOut)
                        await CommonHelper.Login("请先登录");
                }
                else
                {
                    model.Voted = model.Voted;
                    model.VoteCount = model.VoteCount;
                    var result = await _questionService.VoteAnswer(model.Id);
                    if (result.SignOut)
                        await CommonHelper.Login("请先登录");
                }
            });

        /// <summary>
        /// Both branches open the editor seeded with the current text and save only when the editor
        /// returns Publish with changed text.
        /// </summary>
        public IMvxCommand EditCommand =>
            new MvxCommand<AnswerModel>(async model =>
            {
                if (model == null) return;

                if (!AppConstants.AppSettings.HasLogined)
                {
                    CommonHelper.Login("请先登录");
                    return;
                }

                // The question row edits its Title and also updates the passed QuestionModel.
                // Answer rows edit Content instead.
                if (model.DataType == -1)
                {
                    var answer = await _navigationService.Navigate<InputCommentViewModel, InputModel, InputModel>(
                        new InputModel {IsEditQuestion = true, InputType = AppConstants.InputType.Edit, Title = model.Title});

                    if (answer != null && answer.InputType == AppConstants.InputType.Publish && answer.Title != model.Title)
                    {
                        // The new text is applied before UpdateQuestion returns, so the screen
                        // shows it at once.
                        model.Title = answer.Title;
                        question.Title = answer.Title;
                        var result = await _questionService.UpdateQuestion(model.Id, answer.Title);
                        if (result.SignOut)
                        {
                            await CommonHelper.Login("请先登录");
                        }
                        else
                        {
                            if (result.IsSucceed)
                            {
                                UserDialogsHelper.ShowToast("修改成功", ToastPosition.Bottom);
                            }
                            else
                            {
                                UserDialogsHelper.ShowToast("修改失败，请稍后重试", ToastPosition.Bottom);
                                // On failure, a toast is shown and the command runs again,
                                // reopening the editor on the model that already holds the new
                                // text.
                                EditCommand.Execute(model);
                            }
                        }
                    }
                }
                else
                {
                    var answer = await _navigationService.Navigate<InputCommentViewModel, InputModel, InputModel>(
                        new InputModel {InputType = AppConstants.InputType.Edit, Title = model.Content});
                    if (answer != null && answer.InputType == AppConstants.InputType.Publish && answer.Title != model.Content)
                    {
                        // For answers the edited text lives in Content, and the editor is seeded
                        // from it.
                        model.Content = answer.Title;
                        var result = await _questionService.UpdateAnswer(model.Id, answer.Title);
                        if (result.SignOut)
                        {
                            await CommonHelper.Login("请先登录");
                        }
                        else
                        {
                            if (result.IsSucceed)
                            {
                                UserDialogsHelper.ShowToast("修改成功", ToastPosition.Bottom);
                            }
                            else
                            {
                                UserDialogsHelper.ShowToast("修改失败，请稍后重试", ToastPosition.Bottom);
                                // Same retry as for the question: the editor reopens, seeded with
                                // the answer's updated Content.
                                EditCommand.Execute(model);
                            }
                        }
                    }
                }
            });

        public IMvxCommand BackCommand =>
            new MvxCommand(async () => { await _navigationService.Close(this); });

        public IMvxCommand ToCommentCommand =>
            new MvxAsyncCommand(ToComment);

        /// <summary>
        /// Requires login. Any earlier unsent draft from the answer field is passed back into the
        /// editor.
        /// </summary>
        async Task ToComment()
        {
            if (!AppConstants.AppSettings.HasLogined)
            {
                CommonHelper.Login("请先登录");
                return;
            }

            answer = await _navigationService.Navigate<InputCommentViewModel, InputModel, InputModel>(
                new InputModel {InputType = AppConstants.InputType.Answer, Title = answer?.Title});

            if (answer != null && answer.InputType == AppConstants.InputType.Publish)
            {
                // Returning here keeps the draft in the answer field, so the next reply attempt
                // starts from it.
                if (!ConnectivityHelper.IsConnected)
                {
                    UserDialogsHelper.ShowToast("网络无法连接, 请稍后重试");
                    return;
                }

                var result = await _questionService.PostAnswer(question.Id, answer.Title);
                if (result.IsSucceed)
                {
                    answer = null;
                    // The reply is shown by reloading from the first page rather than inserting
                    // it locally; later pages load again as the list is scrolled.
                    _pageNumber = 0;
                    await LoadAnswersData(true);
                    // Subtracts one for the header row at index 0 to get the number of answers now
                    // held in the list.
                    question.AnswersCount = Answers.Count - 1;

                    // Updates the header's displayed count in the same number-plus-suffix format
                    // Prepare uses.
                    Answers[0].AnswersCount = $"{question.AnswersCount}回复";

                    // Tracking prefers ContextId with the Panel item type, falls back to
                    // UnitContextId with NormalVideo, and is skipped when neither id is set.
                    if (questionModel.ContextId.HasValue)
                    {
                        ReadHistoryHelper.TrackClickEvent("QAReply", questionModel.ContextId.Value,
                            AppConstants.ItemType.Panel);
                    }
                    else if (questionModel.UnitContextId.HasValue)
                    {
                        ReadHistoryHelper.TrackClickEvent("QAReply", questionModel.UnitContextId.Value,
                            AppConstants.ItemType.NormalVideo);
                    }
                }
                else
                {
                    // A failed post that is not a sign-out leaves the draft in place.
                    if (result.SignOut)
                        await CommonHelper.Login("请先登录");
                }
            }
        }
    }
}
