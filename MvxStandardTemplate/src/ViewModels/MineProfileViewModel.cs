/*
 * Backs the profile page: it shows name, contact and job details read from the app settings and
 * lets the user replace their avatar. The constructor sets the avatar, the status bar height and
 * which contact fields are visible from the sign-in type. ViewAppearing re-reads the text fields
 * on every appearance. ChangeUserImageCommand asks for camera or album, handles the matching
 * permission and stores the picked file in uploadedFile. Its finally block then hands over to
 * UpdateUserImage, which uploads that file and saves the profile with the raw values ViewAppearing
 * cached, so ViewAppearing must have run before an upload.
 */
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Newtonsoft.Json;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class MineProfileViewModel : MvxViewModel
    {
        private string _userImage;
        public string UserImage
        {
            get => _userImage;
            set => SetProperty(ref _userImage, value);
        }

        private string _phone;
        public string Phone
        {
            get => _phone;
            set => SetProperty(ref _phone, value);
        }

        private string _userDepartment;
        public string UserDepartment
        {
            get => _userDepartment;
            set => SetProperty(ref _userDepartment, value);
        }

        private string _email;
        public string Email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }

        private string _userTitle;
        public string UserTitle
        {
            get => _userTitle;
            set => SetProperty(ref _userTitle, value);
        }


        private bool _showPhoneField;
        public bool ShowPhoneField
        {
            get => _showPhoneField;
            set => SetProperty(ref _showPhoneField, value);
        }


        private bool _showEmailField;
        public bool ShowEmailField
        {
            get => _showEmailField;
            set => SetProperty(ref _showEmailField, value);
        }

        private int _statusBarHeight;
        public int StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }


        private string _displayName;
        public string DisplayName
        {
            get => _displayName;
            set { SetProperty(ref _displayName, value); }
        }

        /// <summary>
        /// Read once at construction and passed back unchanged in the profile update, so changing
        /// the avatar keeps this setting as it was.
        /// </summary>
        private readonly bool recieveAd;
        /// <summary>
        /// The only link between the picker in ChangeUserImageCommand and the upload in
        /// UpdateUserImage: the first sets it and the second reads it.
        /// </summary>
        private MediaFile uploadedFile;

        private readonly IAccountService _accountService;
        private readonly IMvxNavigationService _navigationService;
        public MineProfileViewModel(IMvxNavigationService navigationService,
            IAccountService accountService)
        {
            _accountService = accountService;
            _navigationService = navigationService;

            recieveAd = AppConstants.AppSettings.IsRecieveAd;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            // Falls back to the default_user image name when settings hold no avatar.
            UserImage = AppConstants.AppSettings.UserImage?.GetCDNUrl(60, 0) ?? "default_user";

            // Shows the contact fields the sign-in method doesn't already use: Phone shows email,
            // the Email, AAD and AADB2C kinds show phone, and UserName shows both. Any other value
            // leaves both hidden, since the bools start false.
            switch (AppConstants.AppSettings.AuthType)
            {
                case AppConstants.AuthType.Phone:
                    ShowEmailField = true;
                    break;
                case AppConstants.AuthType.Email:
                case AppConstants.AuthType.AAD:
                case AppConstants.AuthType.AADB2C:
                    ShowPhoneField = true;
                    break;
                case AppConstants.AuthType.UserName:
                    ShowEmailField = true;
                    ShowPhoneField = true;
                    break;
            }
        }


        /// <summary>
        /// Raw setting values, kept apart from the display properties because those get placeholder
        /// text. UpdateUserImage sends these, so a placeholder is never saved as profile data.
        /// </summary>
        private string email;
        private string phone;
        private string department;
        private string title;
        private string name;
        /// <summary>
        /// Runs on each appearance, so settings changed while the page was hidden show up when it
        /// returns.
        /// </summary>
        public override void ViewAppearing()
        {
            base.ViewAppearing();

            name = AppConstants.AppSettings.UserName;
            email = AppConstants.AppSettings.Email;
            phone = AppConstants.AppSettings.Phone;
            title = AppConstants.AppSettings.Title;
            department = AppConstants.AppSettings.Department;

            // Blank or whitespace values get the same placeholder text instead of an empty label.
            DisplayName = string.IsNullOrWhiteSpace(CommonHelper.GetName(null, name)) ? "未设置" : CommonHelper.GetName(null, name);
            Email = string.IsNullOrWhiteSpace(email) ? "未设置" : email;
            // An address ending in @None.com is also treated as unset and shown with the
            // placeholder.
            if (Email.EndsWith("@None.com")) Email = "未设置";
            Phone = string.IsNullOrWhiteSpace(phone) ? "未设置" : phone;
            UserTitle = string.IsNullOrWhiteSpace(title) ? "未设置" : title;
            UserDepartment = string.IsNullOrWhiteSpace(department) ? "未设置" : department;
        }
        public IMvxCommand ChangeUserImageCommand
        {
            get => new MvxCommand(async () =>
            {
                try
                {
                    uploadedFile = null;
                    string result = await UserDialogsHelper.ShowActionSheetAsync(new string[] { "相册", "相机" });
                    // Compared with the same labels offered in the sheet. Any other result, such
                    // as dismissing the sheet, hits default and picks nothing.
                    switch (result)
                    {
                        case "相机":

                            var cameraStatus = await CrossPermissions.Current.CheckPermissionStatusAsync<CameraPermission>();
                            // When permission is not granted, the rationale alert appears only if
                            // the platform asks for one, and then permission is requested. The
                            // status is taken from the result only if it has a camera entry;
                            // otherwise the checked value stays.
                            if (cameraStatus != PermissionStatus.Granted)
                            {
                                if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera))
                                {
                                    await UserDialogsHelper.ShowAlertAsync("拍照需要访问相机权限");
                                }
                                var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);
                                if (results.ContainsKey(Permission.Camera))
                                    cameraStatus = results[Permission.Camera];
                            }

                            // Granted opens the camera, any other known status shows the alert,
                            // and Unknown shows nothing.
                            if (cameraStatus == PermissionStatus.Granted)
                            {

                                // The media plugin is initialized before its capability flags are
                                // read.
                                await CrossMedia.Current.Initialize();
                                if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                                {
                                    await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.CameraPermissionAlertMessage, "无法打开摄像头", "好");
                                    return;
                                }

                                // Saved under a folder named from the app code and kept out of the
                                // album; a cancelled shot leaves uploadedFile null.
                                uploadedFile = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                                {
                                    Directory = AppConstants.AppTemplate.AppCode.ToString(),
                                    SaveToAlbum = false
                                });
                            }
                            else if (cameraStatus != PermissionStatus.Unknown)
                            {
                                await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.CameraPermissionAlertMessage, "无法打开摄像头", "好");
                            }

                            break;
                        case "相册":

                            // Same permission flow as the camera branch, applied to the Photos
                            // permission.
                            var photoStatus = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Photos);
                            if (photoStatus != PermissionStatus.Granted)
                            {
                                if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Photos))
                                {
                                    await UserDialogsHelper.ShowAlertAsync("相册选择图片需要访问相册权限");
                                }
                                var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Photos);
                                if (results.ContainsKey(Permission.Photos))
                                    photoStatus = results[Permission.Photos];
                            }

                            if (photoStatus == PermissionStatus.Granted)
                            {
                                await CrossMedia.Current.Initialize();
                                if (!CrossMedia.Current.IsPickPhotoSupported)
                                {
                                    // Not awaited. The return still passes through finally, where
                                    // uploadedFile is null, so nothing is uploaded.
                                    UserDialogsHelper.ShowAlert("请返回设置打开访问相册权限");
                                    return;
                                }
                                uploadedFile = await CrossMedia.Current.PickPhotoAsync();
                            }
                            else if (photoStatus != PermissionStatus.Unknown)
                            {
                                await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.PhotoPermissionAlertMessage, "无法访问照片", "好");
                            }

                            break;
                        default:
                            break;
                    }
                }
                catch (System.Exception e)
                {
                    // A failure in either branch is logged to App Center and answered with the
                    // photo alert message.
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(e);
                    await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.PhotoPermissionAlertMessage, "无法访问照片", "好");
                }
                finally
                {
                    // This runs in finally, so a file chosen before a later failure is still
                    // applied. uploadedFile is cleared when the command starts, so a cancelled pick
                    // uploads nothing.
                    if (uploadedFile != null)
                    {
                        // The local file path is shown at once, before the upload finishes.
                        UserImage = uploadedFile.Path;

                        await UpdateUserImage();
                    }
                }
            });
        }

        /// <summary>
        /// Uploads uploadedFile to blob storage under a new GUID name, then saves the profile with
        /// that name and the values cached by ViewAppearing. The loading indicator is hidden on
        /// every exit: no file name, after the service call, or an exception, which is swallowed.
        /// </summary>
        async Task UpdateUserImage()
        {
            try
            {
                UserDialogsHelper.ShowLoading();
                string uploadedFilename = null;
                if (uploadedFile != null)
                {
                    using var launchStream = uploadedFile.GetStream();
                    uploadedFilename = await AzureStorageHelper.UploadFromStreamAsync(AppConstants.AppSettings.ResourceBlobContainer, System.Guid.NewGuid().ToString(), launchStream);
                }

                // Covers both a missing file and an upload that returned no name; the profile is
                // left untouched.
                if (string.IsNullOrEmpty(uploadedFilename))
                {
                    UserDialogsHelper.HideLoading();
                    return;
                }

                var result = await _accountService.UpdateUserProfileAsync(name, uploadedFilename, department, title, phone, email, recieveAd);
                UserDialogsHelper.HideLoading();
                // Only a successful save replaces the stored avatar, with the CDN URL of the
                // uploaded name. A SignOut result sends the user to login; anything else shows the
                // service's error text.
                if (result.IsSucceed) AppConstants.AppSettings.UserImage = CommonHelper.GetImageCDNUrl(uploadedFilename);
                else if (result.SignOut) await CommonHelper.Login("请先登录");
                else await UserDialogsHelper.ShowAlertAsync(result.ErrorMessage);
            }
            catch
            {
                UserDialogsHelper.HideLoading();
            }
        }

        /// <summary>
        /// Set around Close and cleared as soon as Close returns, so it blocks a second Back only
        /// while Close is running.
        /// </summary>
        bool _focused = false;
        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                if (_focused) return;
                _focused = true;
                _navigationService.Close(this);
                _focused = false;
            });
        }


        public IMvxCommand ShowEditCommand
        {
            // Passes the int parameter bound in the view straight to the edit page.
            get => new MvxCommand<int>(parameter => _navigationService.Navigate<MineProfileEditViewModel, int>(parameter));
        }

    }
}
