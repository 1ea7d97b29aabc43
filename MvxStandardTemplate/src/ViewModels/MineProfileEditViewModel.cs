/*
 * Edits one profile field picked by the int parameter: 1 name, 2 phone, 3 email, 4 department, 5
 * title. The constructor copies every current value from AppSettings; Prepare fills the title,
 * placeholder and UserField for the chosen field and puts the cursor at its end. SaveCommand
 * writes UserField back into the matching local, checks the phone or email format, and sends every
 * field to UpdateUserProfileAsync. Only when that succeeds are the values stored back into
 * AppSettings and the page closed.
 */
using System;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Services;
using System.Text.RegularExpressions;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class MineProfileEditViewModel : MvxViewModel<int>
    {
        #region Field
        bool _focused;
        int parameter;
        Regex _emailRegex;
        Regex _phoneRegex;
        bool recieveAd;
        IAccountService _accountService;
        IMvxNavigationService _navigationService;
        string email;
        string phone;
        string userTitle;
        string userDepartment;
        string name;
        string _userField;
        string _title;
        string _placeholder;
        int _cursorIndex;
        int _statusBarHeight;
        #endregion

        #region Property
        public string UserField
        {
            get => _userField;
            set => SetProperty(ref _userField, value);
        }
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        public string Placeholder
        {
            get => _placeholder;
            set => SetProperty(ref _placeholder, value);
        }
        public int CursorIndex
        {
            get => _cursorIndex;
            set => SetProperty(ref _cursorIndex, value);
        }
        public int StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }
        #endregion        

        public MineProfileEditViewModel(IMvxNavigationService navigationService, IAccountService accountService)
        {
            _accountService = accountService;
            _navigationService = navigationService;

            email = AppConstants.AppSettings.Email;
            // Emails ending in "@None.com" are shown as an empty field.
            if (email?.EndsWith("@None.com") ?? false)
            {
                email = "";
            }

            phone = AppConstants.AppSettings.Phone;
            userTitle = AppConstants.AppSettings.Title;
            // Not editable here but sent back unchanged on save, since the update call takes every
            // field.
            recieveAd = AppConstants.AppSettings.IsRecieveAd;
            userDepartment = AppConstants.AppSettings.Department;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            name = AppConstants.AppSettings.UserName;
        }

        public override void Prepare(int parameter)
        {
            this.parameter = parameter;
            // Values outside 1 to 5 leave Title, Placeholder and UserField unset, so CursorIndex
            // becomes 0.
            switch (parameter)
            {
                case 1:
                    Title = "修改姓名";
                    Placeholder = "请输入姓名";
                    UserField = name;
                    break;
                case 2:
                    Title = "修改手机号";
                    Placeholder = "请输入手机号";
                    // Phone numbers must be 6 to 14 digits with no other characters: "12345"
                    // fails, "1234567" passes.
                    _phoneRegex = new Regex("^[0-9]{6,14}$");
                    UserField = phone;
                    break;
                case 3:
                    Title = "修改邮箱";
                    Placeholder = "请输入邮箱";
                    _emailRegex = new Regex(@"^[A-Z0-9a-z._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}$");
                    UserField = email;
                break;
                case 4:
                    Title = "修改部门名称";
                    Placeholder = "请输入部门名称";
                    UserField = userDepartment;
                    break;
                case 5:
                    Title = "修改职位名称";
                    Placeholder = "请输入职位名称";
                    UserField = userTitle;
                    break;                
            }
            // Puts the cursor after the last character: "abc" gives 3, while empty or blank text
            // gives 0.
            CursorIndex = string.IsNullOrWhiteSpace(UserField) ? 0 : UserField.Length;
        }

        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                if (_focused)
                    return;
                _focused = true;
                _navigationService.Close(this);
                _focused = false;
            });
        }

        public IMvxCommand SaveCommand
        {
            get => new MvxCommand(async () =>
            {
                // Nothing is saved offline; only an alert is shown.
                if (!ConnectivityHelper.IsConnected)
                {
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                    return;
                }
                switch (parameter)
                {
                    case 1:
                        name = UserField;
                        break;
                    case 2:
                        _phoneRegex = new Regex("^[0-9]{6,14}$");
                        // The local is set before validation, and matching uses the trimmed text
                        // while the untrimmed value is what is sent. Blank input skips the check,
                        // which clears the field.
                        phone = UserField;
                        if (!string.IsNullOrWhiteSpace(UserField) && !_phoneRegex.IsMatch(UserField.Trim()))
                        {
                            UserDialogsHelper.ShowAlert(TranslationHelper.Translate("PhoneError"));
                            return;
                        }
                        break;
                    case 3:
                        _emailRegex = new Regex(@"^[A-Z0-9a-z._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}$");
                        email = UserField;
                        if (!string.IsNullOrWhiteSpace(UserField) && !_emailRegex.IsMatch(UserField.Trim()))
                        {
                            UserDialogsHelper.ShowAlert(TranslationHelper.Translate("EmailError"));
                            return;
                        }
                        break;
                    case 4:
                        userDepartment = UserField;
                        break;
                    case 5:
                        userTitle = UserField;
                        break;
                }
                try
                {
                    UserDialogsHelper.ShowLoading();
                    // Every field is sent, including the unchanged ones and the current user
                    // image, so the request holds the whole profile.
                    var result = await _accountService.UpdateUserProfileAsync(name, AppConstants.AppSettings.UserImage, userDepartment, userTitle, phone, email, recieveAd);
                    UserDialogsHelper.HideLoading();
                    // AppSettings is updated only after the server reports success, so a failed
                    // save leaves stored values unchanged.
                    if (result.IsSucceed)
                    {
                        AppConstants.AppSettings.Phone = phone;
                        AppConstants.AppSettings.Email = email;
                        AppConstants.AppSettings.Title = userTitle;
                        AppConstants.AppSettings.UserName = name;
                        AppConstants.AppSettings.Department = userDepartment;
                        await _navigationService.Close(this);
                    }
                    else
                    {
                        // A sign-out result goes to login; any other failure shows the server's
                        // error message.
                        if (result.SignOut)
                        {
                            await CommonHelper.Login("请先登录");
                            return;
                        }
                        await UserDialogsHelper.ShowAlertAsync(result.ErrorMessage);
                    }
                }
                catch
                {

                }
            });
        }
    }
}
