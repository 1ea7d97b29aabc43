/*
 * Shows one quiz and submits its answer. Prepare stores the QuizModel, resets choice options and
 * hooks each option's change callback, so Submit tells the view whether any option is selected.
 * SubmitCommand checks network and login, then posts each selected choice in turn, or the
 * subjective answer text. It closes the page on success and reports failure by toast, alert or
 * login. The _focused flag stops a second tap from starting another submission while one runs.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Live;
using System;
using System.Linq;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{

    public class LiveQuizDetailViewModel : MvxViewModel<QuizModel>
    {
        private readonly ILiveService _liveService;
        private readonly IMvxNavigationService _navigationService;
        private bool _isChoiceQuize;
        private bool _answered;
        private string _myAnswer;
        public QuizModel Quiz { get; set; }

        /// <summary>
        /// Called with true when at least one option is selected and false when none is.
        /// </summary>
        public Action<bool> Submit { get; set; }

        public bool IsChoiceQuize
        {
            get => _isChoiceQuize;
            set => SetProperty(ref _isChoiceQuize, value);
        }
        public bool Answered
        {
            get => _answered;
            set => SetProperty(ref _answered, value);
        }
        public string MyAnswer
        {
            get => _myAnswer;
            set => SetProperty(ref _myAnswer, value);
        }

        public LiveQuizDetailViewModel(IMvxNavigationService navigationService, ILiveService liveService)
        {
            _liveService = liveService;
            _navigationService = navigationService;
        }

        public override void Prepare(QuizModel parameter)
        {
            Quiz = parameter;
            Answered = !parameter.Answerd;
            IsChoiceQuize = parameter.QuizType == "ChoiceQuize";

            // Options are reset only for unanswered choice quizzes; for the subjective type, the
            // stored answer is copied into MyAnswer.
            if (parameter.QuizType == "ChoiceQuize" && !parameter.Answerd && parameter.Answers != null)
            {
                foreach (var item in parameter.Answers)
                {
                    item.IsSelected = false;
                    item.OnValueChange = OnValueChange;
                }
            }

            else if (parameter.QuizType == "SubjectiveQuize")
            {
                MyAnswer = parameter.MyAnswer;
            }
        }

        void OnValueChange()
        {
            Submit?.Invoke(Quiz.Answers.Where(x => x.IsSelected).Count() > 0);
        }



        public IMvxCommand BackCommand => new MvxCommand(async () =>
        {
            await _navigationService.Close(this);
        });

        /// <summary>
        /// Guard against double submission; SubmitCommand clears it before each return and at its
        /// end.
        /// </summary>
        private bool _focused = false;
        public IMvxCommand SubmitCommand => new MvxCommand(async () =>
        {
            if (_focused)
                return;

            _focused = true;
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowToast("当前无网络");
                _focused = false;
                return;
            }

            if (!AppConstants.AppSettings.HasLogined)
            {
                CommonHelper.Login("请先登录");
                _focused = false;
                return;
            }

            UserDialogsHelper.ShowLoading();

            // Each selected option is a separate request. The first failure stops the loop, marks
            // the quiz unanswered and keeps the page open; the page closes only after all have
            // succeeded.
            if (Quiz.QuizType == "ChoiceQuize")
            {
                var answers = Quiz.Answers.Where(answer => answer.IsSelected);
                if (answers != null && answers.Count() > 0)
                {
                    foreach (var item in answers)
                    {
                        var result = await _liveService.PostChoice(item.Id);
                        // Checked first, since an expired session is reported together with a failure.
                        if (result.SignOut)
                        {
                            UserDialogsHelper.HideLoading();
                            await CommonHelper.Login("请先登录");
                            _focused = false;
                            return;
                        }
                        if (result.IsSucceed)
                        {
                            Quiz.Answerd = true;
                        }
                        else
                        {
                            Quiz.Answerd = false;
                            UserDialogsHelper.HideLoading();
                            UserDialogsHelper.ShowToast("提交失败，请重试");
                            _focused = false;
                            return;
                        }
                    }
                    // Closing is awaited before the loading indicator is hidden and success is
                    // shown.
                    await _navigationService.Close(this);
                    UserDialogsHelper.HideLoading();
                    UserDialogsHelper.ShowToast("提交成功");
                }
            }

            else if (Quiz.QuizType == "SubjectiveQuize")
            {
                await PostSubjectQuizAnswer(Quiz.MyAnswer);
            }

            _focused = false;
        });

        /// <summary>
        /// Hides the loading indicator before reading the result. On success it records the answer
        /// on the quiz before closing; a SignOut result goes to login, and any other failure shows
        /// the server's error message in an alert.
        /// </summary>
        private async System.Threading.Tasks.Task PostSubjectQuizAnswer(string myAnswer)
        {
            var result = await _liveService.PostSubjectiveQuizAnswer(Quiz.Id, myAnswer);
            UserDialogsHelper.HideLoading();
            if (result.IsSucceed)
            {
                Quiz.Answerd = true;
                Quiz.MyAnswer = myAnswer;
                UserDialogsHelper.ShowToast("提交成功");
                await _navigationService.Close(this);
            }
            else if (result.SignOut)
            {
                await CommonHelper.Login("请先登录");
            }
            else
            {
                await UserDialogsHelper.ShowAlertAsync(result.ErrorMessage);
            }
        }
    }
}
