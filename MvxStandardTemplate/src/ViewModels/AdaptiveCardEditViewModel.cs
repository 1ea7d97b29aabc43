/*
 * Lets the user build an image card from a title, an optional link and a photo from the camera or
 * the album, then sends it to the live chat as JSON. Prepare stores the blob container name passed
 * in by navigation. ChoosePictureCommand checks or requests the permission, takes or picks a photo
 * and keeps both its path and the media file. SendCommand checks the inputs, uploads the stored
 * file under a new GUID name, turns the returned path into a CDN URL and fills one of two embedded
 * JSON templates. It then passes the JSON to LiveChatViewModel.ViewModel and closes the page.
 */
using System;
using System.IO;
using System.Reflection;
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using Plugin.Media;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class AdaptiveCardEditViewModel : MvxViewModel<string>
    {
        private string _imagePath;
        private string _title;
        private string _link;
        private int _statusBarHeight;

        public string ImagePath
        {
            get { return _imagePath; }
            set { SetProperty(ref _imagePath, value); }
        }

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }

        public string Link
        {
            get { return _link; }
            set { SetProperty(ref _link, value); }
        }
        public int StatusBarHeight
        {
            get { return _statusBarHeight; }
            set { SetProperty(ref _statusBarHeight, value); }
        }
        /// <summary>
        /// Clears only the shown path, while _fileStream keeps the earlier media file. SendCommand
        /// refuses to send while ImagePath is null, so the old file is not uploaded by mistake.
        /// </summary>
        public IMvxCommand RemoveImageCommand
        {
            get => new MvxCommand(() =>
            {
                ImagePath = null;
            });
        }
        /// <summary>
        /// Holds the chosen media file rather than an open stream. SendCommand opens a stream from
        /// it with GetStream and disposes that stream after the upload.
        /// </summary>
        private Plugin.Media.Abstractions.MediaFile _fileStream;
        private string _livePanelBlobContainer;

        public override void Prepare(string parameter)
        {
            // The navigation parameter names the blob container that SendCommand uploads into.
            _livePanelBlobContainer = parameter;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }

        public IMvxCommand SendCommand
        {
            get => new MvxCommand(async () =>
            {
                // The checks run in order: network, title, then image. The first one that fails
                // shows an alert and stops, so nothing is uploaded.
                if (!ConnectivityHelper.IsConnected)
                {
                    UserDialogsHelper.ShowAlert(TranslationHelper.Translate("NetworkError"));
                    return;
                }
                if (string.IsNullOrWhiteSpace(Title))
                {
                    UserDialogsHelper.ShowAlert("标题不能为空");
                    return;
                }
                if (ImagePath == null)
                {
                    UserDialogsHelper.ShowAlert("请选择图片");
                    return;
                }
                // The loading indicator covers only the upload. It is hidden on the failure path
                // and again after success.
                UserDialogsHelper.ShowLoading();

                string uploadPath;
                using (var fileStream = _fileStream.GetStream())
                {
                    // A fresh GUID string names the blob, so each send gets its own name.
                    uploadPath = await AzureStorageHelper.UploadFromStreamAsync(_livePanelBlobContainer, Guid.NewGuid().ToString(), fileStream);

                    // A blank path returned by the upload counts as a failure.
                    if (string.IsNullOrWhiteSpace(uploadPath))
                    {
                        UserDialogsHelper.HideLoading();
                        UserDialogsHelper.ShowAlert("发送失败，请稍后重试");
                        return;
                    }
                    uploadPath = CommonHelper.GetImageCDNUrl(uploadPath);
                }
                UserDialogsHelper.HideLoading();
                // The template is an embedded resource in CommonHelper's assembly, named after the
                // assembly. For an assembly named X, the name is "X.ImageCard.json", or
                // "X.ImageCardWithUrl.json" when a link is given.
                var assembly = typeof(CommonHelper).GetTypeInfo().Assembly;
                Stream stream;
                if (string.IsNullOrWhiteSpace(Link))
                    stream = assembly.GetManifestResourceStream($"{assembly.GetName().Name}.ImageCard.json");
                else
                    stream = assembly.GetManifestResourceStream($"{assembly.GetName().Name}.ImageCardWithUrl.json");

                string jsonString;
                using (var reader = new StreamReader(stream))
                {
                    jsonString = reader.ReadToEnd();
                    // Placeholders are filled by plain text replacement, so the title and link go
                    // into the JSON with quotes and backslashes escaped.
                    jsonString = jsonString.Replace("*text*", EscapeJsonString(Title));
                    jsonString = jsonString.Replace("*url*", ImageCDNHelper.GetCDNUrl(uploadPath, 0, 150));
                    
                    // The action placeholder is filled only when a link exists, which matches the
                    // template chosen above.
                    if(!string.IsNullOrWhiteSpace(Link))
                        jsonString = jsonString.Replace("*action*", EscapeJsonString(Link));
                }
                // The page closes right after handing over the card, so the user returns to the
                // chat.
                LiveChatViewModel.ViewModel.SendImageCard(jsonString);

                AppConstants.NavigationService.Close(this);
            });
        }

        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                AppConstants.NavigationService.Close(this);
            });
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped. In the reverse order, the backslash
        /// added before each quote would be doubled too. Examples: say "hi" becomes say \"hi\", and
        /// a\b becomes a\\b.
        /// </summary>
        private static string EscapeJsonString(string value)
        {
            return value.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        public IMvxCommand ChoosePictureCommand
        {
            get => new MvxCommand(async () =>
            {
                // The result is compared with the same two labels. Any other returned value falls
                // through both branches and does nothing.
                var result = await UserDialogsHelper.ShowActionSheetAsync(new string[] { "相册", "相机" });

                if (result == "相机")
                {
                    // The camera permission is checked first. If it is not granted, the rationale
                    // may be shown and the permission requested, and the status is taken from the
                    // request result.
                    var status = await CrossPermissions.Current.CheckPermissionStatusAsync<CameraPermission>();

                    if (status != PermissionStatus.Granted)
                    {
                        if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera))
                        {
                            await UserDialogsHelper.ShowAlertAsync("拍照需要访问相机权限");
                        }

                        var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);

                        // The status is replaced only when the result holds a camera entry.
                        // Otherwise the status from before the request remains.
                        if (results.ContainsKey(Permission.Camera))
                            status = results[Permission.Camera];
                    }

                    if (status == PermissionStatus.Granted)
                    {
                        await CrossMedia.Current.Initialize();

                        // Permission alone is not enough: the device must have a camera and
                        // support taking photos.
                        if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                        {
                            await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.CameraPermissionAlertMessage, "无法打开摄像头", "好");
                            return;
                        }

                        // The photo is stored under a directory named after the app code and is
                        // not copied to the album.
                        var file = await CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions
                        {
                            Directory = AppConstants.AppTemplate.AppCode.ToString(),
                            SaveToAlbum = false,
                        });

                        // A null file, such as after cancelling, returns early and keeps any
                        // earlier choice.
                        if (file == null)
                            return;
                        ImagePath = file.Path;
                        _fileStream = file;
                    }
                    else if (status != PermissionStatus.Unknown)
                    {
                        await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.CameraPermissionAlertMessage, "无法打开摄像头", "好");
                    }
                }
                else if (result == "相册")
                {
                    // Same flow as the camera branch, using the Photos permission and the picker.
                    var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Photos);

                    if (status != PermissionStatus.Granted)
                    {
                        if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Photos))
                        {
                            await UserDialogsHelper.ShowAlertAsync("相册选择图片需要访问相册权限");
                        }

                        var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Photos);

                        if (results.ContainsKey(Permission.Photos))
                            status = results[Permission.Photos];
                    }

                    if (status == PermissionStatus.Granted)
                    {
                        await CrossMedia.Current.Initialize();

                        if (!CrossMedia.Current.IsPickPhotoSupported)
                        {
                            await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.PhotoPermissionAlertMessage, "无法访问照片", "好");
                            return;
                        }

                        var file = await CrossMedia.Current.PickPhotoAsync();
                        if (file == null)
                            return;
                        ImagePath = file.Path;
                        _fileStream = file;
                    }
                    else if (status != PermissionStatus.Unknown)
                    {
                        await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.PhotoPermissionAlertMessage, "无法访问照片", "好");
                    }
                }
            });
        }
    }
}
