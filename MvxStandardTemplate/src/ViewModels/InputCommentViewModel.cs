/*
 * Backs a text-entry page for comments, questions, answers and edits, and returns the entered text
 * to the caller as an InputModel. Prepare fills Details from the incoming Title and picks the page
 * title, hint and button text from the input type. Setting Details also updates Enabled.
 * PublishCommand closes the page with a Publish or Cancel result that carries the current text.
 */
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Model;

namespace MvxStandardTemplate.ViewModels
{
    public class InputCommentViewModel : MvxViewModel<InputModel, InputModel>
    {
        private bool _enabled;

        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }

        private bool _isShowTitle;

        public bool IsShowTitle
        {
            get => _isShowTitle;
            set => SetProperty(ref _isShowTitle, value);
        }

        private string _details;
        public string Details
        {
            get => _details;
            set
            {
                SetProperty(ref _details, value);
                // Enabled follows Details: null, empty or whitespace-only text disables
                // publishing, e.g. "  " gives false.
                Enabled = !string.IsNullOrWhiteSpace(_details);
            }
        }

        /// <summary>
        /// The button keeps this default label unless Prepare receives the Edit type.
        /// </summary>
        private string _btnText = "发布";
        public string BtnText
        {
            get => _btnText;
            set => SetProperty(ref _btnText, value);
        }

        private string _hintText;
        public string HintText
        {
            get => _hintText;
            set => SetProperty(ref _hintText, value);
        }

        private string _pageTitle;
        public string PageTitle
        {
            get => _pageTitle;
            set => SetProperty(ref _pageTitle, value);
        }


        private IMvxCommand<bool> _publishCommand;
        /// <summary>
        /// The command is created once and then reused. Its bool argument chooses Publish or
        /// Cancel, and both results carry Details, so the caller gets the text back even on cancel.
        /// </summary>
        public IMvxCommand<bool> PublishCommand => _publishCommand ?? (_publishCommand = new MvxAsyncCommand<bool>(async result =>
                    {
                        if (result)
                        {
                            await _navigationService.Close<InputModel>(this, new InputModel()
                            {
                                InputType = AppConstants.InputType.Publish,
                                Title = Details
                            });
                        }
                        else
                        {
                            await _navigationService.Close<InputModel>(this, new InputModel()
                            {
                                InputType = AppConstants.InputType.Cancel,
                                Title = Details
                            });
                        }
                    }));

        private readonly IMvxNavigationService _navigationService;

        public InputCommentViewModel()
        {
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
        }

        public override void Prepare(InputModel parameter)
        {
            // Setting Details first also sets Enabled when the text is prefilled. An input type
            // outside the four cases leaves the title and hint null.
            Details = parameter.Title;
            switch (parameter.InputType)
            {
                case AppConstants.InputType.Comment:
                    PageTitle = "发评论";
                    HintText = "请输入评论";
                    break;
                case AppConstants.InputType.Question:
                    PageTitle = "提问";
                    HintText = "请输入提问";
                    break;
                case AppConstants.InputType.Edit:
                    BtnText = "保存";
                    PageTitle = "编辑";
                    HintText = parameter.IsEditQuestion ? "请输入提问" : "请输入回答";
                    break;
                case AppConstants.InputType.Answer:
                    PageTitle = "回答";
                    HintText = "请输入回答";
                    break;
            }
        }
    }
}
