/*
 * Shows a signup form described by a SignupTableOutputDto and submits the user's answers through
 * the live service. Prepare copies the table name, description and blacklist text, then parses
 * TableJson into NewProperties, which the constructor must already have created. NextCommand sends
 * a user who has neither a login nor a temporary token to login. Otherwise it runs LiveRegister,
 * which checks required fields, builds parallel lists of question ids and answers, submits them,
 * and closes with true on success. ViewAppeared chooses the button glyph from the same login state
 * and clears the shared BackAfterLoggedIn flag that NextCommand sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Services.Live;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class LiveSignupViewModel : MvxViewModel<SignupTableOutputDto, bool>
    {
        /// <summary>
        /// The navigation parameter stored by Prepare; LiveRegister reads its TableId when
        /// submitting.
        /// </summary>
        private SignupTableOutputDto model;

        private bool _isBusy;
        public bool IsBusy
        {
            get { return _isBusy; }
            set { SetProperty(ref _isBusy, value); }
        }

        private string _liveImage;
        public string LiveImage
        {
            get { return _liveImage; }
            set { SetProperty(ref _liveImage, value); }
        }
        private bool _allowRegister;
        public bool AllowRegister
        {
            get { return _allowRegister; }
            set { SetProperty(ref _allowRegister, value); }
        }

        private bool _hasBackIcon;
        public bool HasBackIcon
        {
            get { return _hasBackIcon; }
            set { SetProperty(ref _hasBackIcon, value); }
        }

        private string _btnText;
        public string BtnText
        {
            get { return _btnText; }
            set { SetProperty(ref _btnText, value); }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        private string _tableDes;

        public string TableDes
        {
            get { return _tableDes; }
            set { SetProperty(ref _tableDes, value); }
        }
        private double _statusBarHeight;

        public double StatusBarHeight
        {
            get { return _statusBarHeight; }
            set { SetProperty(ref _statusBarHeight, value); }
        }

        /// <summary>
        /// Created in the constructor before Prepare fills it from TableJson. It is edited through
        /// bindings and is the only source of answers for LiveRegister.
        /// </summary>
        public MvxObservableCollection<SignupItemDto> NewProperties { get; set; }
        /// <summary>
        /// Message shown when the server reports the user as blacklisted; if it is null, a fixed
        /// fallback message is shown instead.
        /// </summary>
        private string _dynamicBlacklistInfo;

        private readonly IAppSettings _appSettings;
        public override void Prepare(SignupTableOutputDto paramter)
        {
            model = paramter;
            Title = paramter.TableName;
            _dynamicBlacklistInfo = paramter.DynamicBlacklistInfo;
            TableDes = paramter.Description;
            // A blank TableJson leaves the form empty, and LiveRegister then submits two empty
            // lists. Parsed body items are appended in order, and that order is the order in which
            // questions are sent.
            if (!string.IsNullOrWhiteSpace(paramter.TableJson))
            {
                List<SignupItemDto> source = CommonHelper.GetModelFromJsonString<SignupJsonDto>(paramter.TableJson).Body;
                NewProperties.AddRange(source);
            }
        }

        private readonly ILiveService _liveService;

        private readonly IMvxNavigationService _navigationService;
        public LiveSignupViewModel(ILiveService liveService,
            IAppSettings appSettings,
            IMvxNavigationService navigationService)
        {
            _liveService = liveService;
            _navigationService = navigationService;
            _appSettings = appSettings;
            // Read once, at construction, from the device service.
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            NewProperties = new MvxObservableCollection<SignupItemDto>();
        }
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // A temporary token or a full login both count as signed in, the same test NextCommand
            // uses before asking for login.
            if (!string.IsNullOrEmpty(AppConstants.AppSettings.TempToken) || AppConstants.AppSettings.HasLogined)
            {
                BtnText = "\uF058";
            }
            else
            {
                BtnText = "\uF2BD";
            }
            // Cleared each time the page appears, so the flag NextCommand sets before login lasts
            // only until this page is shown again.
            AppConstants.BackAfterLoggedIn = false;
        }
        public IMvxCommand BackCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    // Closes without passing the true result that a successful submit returns.
                    _navigationService.Close(this);
                });
            }
        }
        public IMvxCommand NextCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    // Login state is read from AppConstants.AppSettings here, while LiveRegister
                    // promotes the token through the injected _appSettings.
                    if (!AppConstants.AppSettings.HasLogined &&
                        string.IsNullOrEmpty(AppConstants.AppSettings.TempToken))
                    {
                        AppConstants.BackAfterLoggedIn = true;
                        await CommonHelper.Login("请先登录");
                        return;
                    }
                    await LiveRegister();
                });
            }
        }
        /// <summary>
        /// Each Input.Text or Input.Toggle item appends its Id and Value to the two lists at the
        /// same index. Item types other than these and Container are skipped. A failed check shows
        /// an alert and returns before anything is submitted.
        /// </summary>
        private async Task LiveRegister()
        {
            List<string> questions = new List<string>();
            List<string> answers = new List<string>();
            if (NewProperties != null && NewProperties.Any())
            {
                foreach (var item in NewProperties)
                {
                    switch (item.Type)
                    {
                        case "Input.Text":
                            // A required text field fails on null or empty; a value made only of
                            // whitespace passes.
                            if (item.IsRequired && string.IsNullOrEmpty(item.Value))
                            {
                                UserDialogsHelper.ShowAlert(item.Title, "必填项", "确定");
                                return;
                            }
                            questions.Add(item.Id);
                            answers.Add(item.Value);
                            break;
                        case "Input.Toggle":
                            // Toggle values are compared as the string "True", so a required
                            // toggle passes only on exactly that value. A top-level toggle sends
                            // its Value unchanged, while a container toggle sends "False" in place
                            // of null.
                            if (item.IsRequired && item.Value != "True")
                            {
                                UserDialogsHelper.ShowAlert(item.Title, "必须同意", "确定");
                                return;
                            }
                            questions.Add(item.Id);
                            answers.Add(item.Value);
                            break;
                        case "Container":
                            // Containers are read one level deep. An alert is titled with the
                            // container's first TextBlock text when that text is non-empty,
                            // otherwise with the field's Title. Example: a container holding
                            // TextBlock "Terms" and an unset required toggle raises an alert
                            // titled "Terms".
                            foreach (var i in item.Items)
                            {
                                var textItem = item.Items.FirstOrDefault(x => x.Type == "TextBlock");
                                switch (i.Type)
                                {
                                    case "Input.Text":
                                        if (i.IsRequired && string.IsNullOrEmpty(i.Value))
                                        {
                                            UserDialogsHelper.ShowAlert(string.IsNullOrEmpty(textItem?.Text) ? i.Title : textItem.Text, "必填项", "确定");
                                            return;
                                        }
                                        questions.Add(i.Id);
                                        answers.Add(i.Value);
                                        break;
                                    case "Input.Toggle":
                                        if (i.IsRequired && i.Value != "True")
                                        {
                                            UserDialogsHelper.ShowAlert(string.IsNullOrEmpty(textItem?.Text) ? i.Title : textItem.Text, "必须同意", "确定");
                                            return;
                                        }
                                        questions.Add(i.Id);
                                        answers.Add(i.Value ?? "False");
                                        break;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }

            // The loading indicator covers only the awaited submit call.
            UserDialogsHelper.ShowLoading();
            var result = await _liveService.OnBoardSubmit(model.TableId, null, null, questions, answers);
            UserDialogsHelper.HideLoading();
            if (result.Success)
            {
                // Both a new signup and an already existing signup count as success.
                if (result.Result == SignupStatus.SignupSuccessful ||
                    result.Result == SignupStatus.Signuped)
                {
                    // On success a temporary token is copied into AccountToken and then cleared,
                    // so it is promoted only once.
                    if (!string.IsNullOrEmpty(_appSettings.TempToken))
                    {
                        _appSettings.AccountToken = _appSettings.TempToken;
                        _appSettings.TempToken = null;
                    }
                    await UserDialogsHelper.ShowAlertAsync("提交成功!");
                    // Closes with true as the result returned to the view model that navigated
                    // here.
                    await _navigationService.Close(this,true);
                }
                else if (result.Result == SignupStatus.OnBlacklist)
                {
                    await UserDialogsHelper.ShowAlertAsync(_dynamicBlacklistInfo ?? "您被限制提交，请联系我们");
                }
                else if (result.Result == SignupStatus.InvalidEmail)
                {
                    await UserDialogsHelper.ShowAlertAsync("请输入正确的邮箱");
                }
                else
                {
                    // Any other status shows a generic failure with a translated OK button and
                    // keeps the page open.
                    await UserDialogsHelper.ShowAlertAsync("注册失败", null, TranslationHelper.Translate("OK"));
                }
            }
            else
            {
                // When the server signals sign-out, the user is sent to login. Otherwise the
                // server's error message is shown and the page stays open.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                await UserDialogsHelper.ShowAlertAsync(result.ErrorDto.ErrorMessage, null, TranslationHelper.Translate("OK"));
            }
        }
    }
}
