/*
 * Shows and submits a sign-up form for the live item named by SignupTableModel. Initialize calls
 * GetForm, which loads the form through ILiveService.GetFormV2 and parses its JSON body into
 * NewProperties, the list the view binds to. NextCommand makes sure the user has a login or a
 * temporary token, then LiveRegister checks required fields and builds matching lists of question
 * ids and answers for OnBoardSubmit. A successful sign-up closes the page with true as its result.
 * An empty form still submits, with empty lists. Prepare must run first, because both service
 * calls read Id, TypeId and Type from the stored model.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using static MvxStandardTemplate.AppConstants;
using Xamarin.Forms;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Live;

namespace MvxStandardTemplate.ViewModels
{
    /// <summary>
    /// Navigation parameter. The same Id, TypeId and Type are sent both when loading the form and
    /// when submitting it.
    /// </summary>
    public class SignupTableModel
    {
        public int Id { get; set; }
        public ItemType Type { get; set; }
        public int TypeId { get; set; }
    }

    [MvxViewWithXamarinForms]
    public class SignupTableViewModel : MvxViewModel<SignupTableModel, bool>
    {

        private SignupTableModel model;
        private bool _isBusy;

        public bool IsBusy
        {
            get => _isBusy;
            set => SetProperty(ref _isBusy, value);
        }

        private string _liveImage;

        public string LiveImage
        {
            get { return _liveImage; }
            set { SetProperty(ref _liveImage, value); }
        }

        /// <summary>
        /// News items pause the device video player, and conference or panel items show the back
        /// icon; other types change neither.
        /// </summary>
        public override void Prepare(SignupTableModel paramter)
        {
            model = paramter;
            if (model.Type == AppConstants.ItemType.News)
            {
                AppConstants.DeviceService.PauseVideoPlayer();
            }
            else if (model.Type == ItemType.Conference || model.Type == ItemType.Panel)
            {
                HasBackIcon = true;
            }
        }


        public override async Task Initialize()
        {
            await GetForm();
        }

        /// <summary>
        /// Top-level form items; items of type "Container" hold further inputs in their Items list.
        /// </summary>
        public MvxObservableCollection<SignupItemDto> NewProperties { get; set; } = new MvxObservableCollection<SignupItemDto>();

        private bool _allowRegister;
        public bool AllowRegister
        {
            get => _allowRegister;
            set => SetProperty(ref _allowRegister, value);
        }

        private readonly IAppSettings _appSettings;
        private readonly ILiveService _liveService;
        private readonly IMvxNavigationService _navigationService;

       

        private bool _hasBackIcon;
        public bool HasBackIcon
        {
            get => _hasBackIcon;
            set => SetProperty(ref _hasBackIcon, value);
        }

        private string _btnText;
        public string BtnText
        {
            get => _btnText;
            set => SetProperty(ref _btnText, value);
        }

        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        private string _tableDes;
        public string TableDes
        {
            get => _tableDes;
            set => SetProperty(ref _tableDes, value);
        }

        private double _statusBarHeight;
        public double StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }
        public SignupTableViewModel(ILiveService liveService, IAppSettings appSettings, IMvxNavigationService navigationService)
        {
            _liveService = liveService;
            _navigationService = navigationService;
            _appSettings = appSettings;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        
        /// <summary>
        /// The button glyph depends on whether the user is logged in or holds a temporary token.
        /// BackAfterLoggedIn is reset on every appearance, so a flag set by NextCommand lasts only
        /// until the page shows again.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            if (!string.IsNullOrEmpty(AppConstants.AppSettings.TempToken) || AppConstants.AppSettings.HasLogined)
            {
                BtnText = "\uF058";
            }
            else
            {
                BtnText = "\uF2BD";
            }
            AppConstants.BackAfterLoggedIn = false;
        }


        public IMvxCommand BackCommand => new MvxCommand(() =>
        {
            _navigationService.Close(this);
        });

        /// <summary>
        /// With neither a login nor a temporary token, this sets BackAfterLoggedIn, opens the login
        /// prompt and returns without submitting.
        /// </summary>
        public IMvxCommand NextCommand => new MvxCommand(async () =>
        {
            if (!AppConstants.AppSettings.HasLogined && string.IsNullOrEmpty(AppConstants.AppSettings.TempToken))
            {
                AppConstants.BackAfterLoggedIn = true;
                await CommonHelper.Login("请先登录");
                return;
            }
            await LiveRegister();
        });

        /// <summary>
        /// Every accepted field adds its Id to questions and its Value to answers, so the two lists
        /// stay index-aligned. The first required field that fails shows an alert and stops, and
        /// nothing is submitted. Item types other than Input.Text, Input.Toggle and Container, such
        /// as text blocks, are skipped.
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
                            if (item.IsRequired && string.IsNullOrEmpty(item.Value))
                            {
                                UserDialogsHelper.ShowAlert( item.Title, "必填项", "确定");
                                return;
                            }
                            questions.Add(item.Id);
                            answers.Add(item.Value);
                            break;
                        case "Input.Toggle":
                            // A required toggle passes only when Value is exactly "True". For
                            // example, "False", null or "true" all stop the submission.
                            if (item.IsRequired && item.Value != "True")
                            {
                                UserDialogsHelper.ShowAlert( item.Title, "必须同意", "确定");
                                return;
                            }
                            questions.Add(item.Id);
                            answers.Add(item.Value);
                            break;
                        // Nested inputs follow the same rules. Their alert title is the
                        // container's first TextBlock text when that text is non-empty, and
                        // otherwise the input's own Title.
                        case "Container":
                            foreach (var i in item.Items)
                            {
                                var textItem = item.Items.FirstOrDefault(x => x.Type == "TextBlock");
                                switch (i.Type)
                                {
                                    case "Input.Text":
                                        if (i.IsRequired && string.IsNullOrEmpty(i.Value))
                                        {
                                            UserDialogsHelper.ShowAlert( string.IsNullOrEmpty(textItem?.Text) ? i .Title:textItem.Text, "必填项", "确定");
                                            return;
                                        }
                                        questions.Add(i.Id);
                                        answers.Add(i.Value);
                                        break;
                                    case "Input.Toggle":
                                        if (i.IsRequired && i.Value != "True")
                                        {
                                            UserDialogsHelper.ShowAlert( string.IsNullOrEmpty(textItem?.Text) ? i.Title : textItem.Text, "必须同意", "确定");
                                            return;
                                        }
                                        questions.Add(i.Id);
                                        // Nested toggles send "False" when no value was set, while
                                        // top-level toggles send their Value as it is.
                                        answers.Add(i.Value ?? "False");
                                        break;
                                }
                            }
                            break;
                    }

                }
            }
            UserDialogsHelper.ShowLoading();
            // The request carries the item identity plus the two aligned lists built above.
            var result = await _liveService.OnBoardSubmit(model.Id, model.TypeId, model.Type, questions, answers);
            UserDialogsHelper.HideLoading();
            if (result.Success)
            {
                // A new or existing sign-up promotes any temporary token to AccountToken and
                // clears it, then closes the page with the result true.
                if (result.Result == SignupStatus.SignupSuccessful || result.Result == SignupStatus.Signuped)
                {
                    if (!string.IsNullOrEmpty(_appSettings.TempToken))
                    {
                        _appSettings.AccountToken = _appSettings.TempToken;
                        _appSettings.TempToken = null;
                    }
                    await UserDialogsHelper.ShowAlertAsync("提交成功!");
                    await _navigationService.Close(this, true);
                }
                else if (result.Result == SignupStatus.OnBlacklist)
                {
                    // Uses the blacklist text supplied with the form, or a default message when
                    // the form had none.
                    await UserDialogsHelper.ShowAlertAsync(DynamicBlacklistInfo ?? "您被限制提交，请联系我们");
                }
                else if (result.Result == SignupStatus.InvalidEmail)
                {
                    await UserDialogsHelper.ShowAlertAsync("请输入正确的邮箱");
                }
                else
                {
                    await UserDialogsHelper.ShowAlertAsync("报名失败", null, TranslationHelper.Translate("OK"));
                }
            }
            else
            {
                // A sign-out error opens the login prompt and skips the error alert.
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }
                await UserDialogsHelper.ShowAlertAsync(result.ErrorDto.ErrorMessage, null, TranslationHelper.Translate("OK"));
            }
        }
        /// <summary>
        /// Filled by GetForm from the loaded form and read by LiveRegister when the user is
        /// blacklisted.
        /// </summary>
        private string DynamicBlacklistInfo { get; set; }
        /// <summary>
        /// Clears IsBusy on both branches. On success it sets the title, description and blacklist
        /// text, and appends the parsed items when TableJson is not blank. A failed call or a
        /// missing result clears the blacklist text and shows the login prompt on a sign-out error.
        /// It then shows the error and closes the page.
        /// </summary>
        private async Task GetForm()
        {
            IsBusy = true;
            var result = await _liveService.GetFormV2(model.Id, model.TypeId,model.Type);

            if (result.Success && result.Result!=null)
            {
                Title = result.Result.TableName;
                DynamicBlacklistInfo = result.Result.DynamicBlacklistInfo;
                TableDes = result.Result.Description;
                if (!string.IsNullOrWhiteSpace(result.Result.TableJson))
                {
                    // Only the Body of the parsed JSON becomes the form items, and AddRange
                    // appends them to whatever NewProperties already holds.
                    var forms = CommonHelper.GetModelFromJsonString<SignupJsonDto>(result.Result.TableJson).Body;
                    NewProperties.AddRange(forms);
                }
                IsBusy = false;
            }
            else
            {
                IsBusy = false;
                DynamicBlacklistInfo = null;
                if (result.ErrorDto.SignOut)
                {
                    await CommonHelper.Login("请先登录");
                }
                await UserDialogsHelper.ShowAlertAsync(result.ErrorDto.ErrorMessage);
                await _navigationService.Close(this);
            }
        }
    }
}
