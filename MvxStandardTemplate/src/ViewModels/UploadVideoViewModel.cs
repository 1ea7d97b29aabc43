/*
 * Lets the user pick a video from the photo library and enter a title and description, then hands
 * the result back to the page that navigated here. UploadVideoCommand checks or requests photo
 * access, opens the picker, keeps the picked MediaFile and shows its file name and first-frame
 * image. SubmitCommand validates the inputs and closes with a new UploadListModel as the
 * navigation result. isNavigating is true while the picker flow runs, and ViewDestroy uses it so
 * the base class is not told the view is finishing during that time.
 */
using System;
using System.IO;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class UploadVideoViewModel : MvxViewModel<UploadListModel, UploadListModel>
    {
        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// Set only when a video is picked; SubmitCommand will not close while it is null.
        /// </summary>
        private MediaFile _mediaFile;
        private string _title;
        private string _description;
        private double _statusBarHeight;
        private string _videoImage;
        /// <summary>
        /// Placeholder label shown until a video is picked.
        /// </summary>
        private string _videoName = "选择视频";
        /// <summary>
        /// True from the start of UploadVideoCommand until its finally block; read by ViewDestroy.
        /// </summary>
        private bool isNavigating = false;
        public UploadVideoViewModel(IMvxNavigationService navigationService) : base()
        {
            this._navigationService = navigationService;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
        }
        public MvxCommand UploadVideoCommand
        {
            get
            {
                return new MvxCommand(async () =>
                {
                    try
                    {
                        isNavigating = true;
                        var status = await CrossPermissions.Current.CheckPermissionStatusAsync<PhotosPermission>();
                        // When access is not granted, an explanation alert is shown first if the
                        // platform asks for a rationale, and then access is requested once.
                        if (status != PermissionStatus.Granted)
                        {
                            if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Photos))
                            {
                                await UserDialogsHelper.ShowAlertAsync("相册选择图片需要访问相册权限");
                            }
                            status = await CrossPermissions.Current.RequestPermissionAsync<PhotosPermission>();
                        }

                        if (status == PermissionStatus.Granted)
                        {
                            await CrossMedia.Current.Initialize();
                            // The photo-pick capability is checked before picking a video; without
                            // it an alert is shown and nothing is picked.
                            if (!CrossMedia.Current.IsPickPhotoSupported)
                            {
                                UserDialogsHelper.ShowAlert("请返回设置打开访问相册权限");
                                return;
                            }
                            var uploadedFile = await CrossMedia.Current.PickVideoAsync();
                            // Null means the picker was cancelled; any earlier selection is kept.
                            if (uploadedFile == null)
                            {
                                return;
                            }
                            _mediaFile = uploadedFile;
                            VideoName = System.IO.Path.GetFileName(_mediaFile.Path);
                            // VideoImage holds the device service's first-frame image for the
                            // file, and SubmitCommand passes it on as ImagePath.
                            VideoImage = AppConstants.DeviceService.FirstFrameForVideo(_mediaFile.Path);
                        }
                        else if (status != PermissionStatus.Unknown)
                        {
                            await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.PhotoPermissionAlertMessage, "无法访问照片", "好");
                        }
                    }
                    catch (System.Exception ex)
                    {
                    }
                    finally
                    {
                        // Cleared on every exit path, including cancel, early return and
                        // exceptions.
                        isNavigating = false;
                    }
                });
            }
        }

        public IMvxCommand BackCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    this._navigationService.Close(this);
                });
            }
        }

        public string Title
        {
            get { return _title; }
            set { SetProperty(ref _title, value); }
        }
        public string Description
        {
            get { return _description; }
            set { SetProperty(ref _description, value); }
        }
        public double StatusBarHeight
        {
            get { return _statusBarHeight; }
            set
            {
                SetProperty(ref _statusBarHeight, value);
            }
        }
        public string VideoName
        {
            get { return _videoName; }
            set { SetProperty(ref _videoName, value); }
        }

        public string VideoImage
        {
            get { return _videoImage; }
            set { SetProperty(ref _videoImage, value); }
        }

        /// <summary>
        /// Checks run in order: video, then title, then description, and only the first missing
        /// item is reported. When all are present, the page closes with Name from Title, FilePath
        /// from the picked file and ImagePath from VideoImage.
        /// </summary>
        public IMvxCommand SubmitCommand
        {
            get
            {
                return new MvxCommand(() =>
                {
                    if (_mediaFile == null)
                    {
                        UserDialogsHelper.ShowAlert("请选择视频");
                    }
                    else if (string.IsNullOrWhiteSpace(Title))
                    {
                        UserDialogsHelper.ShowAlert("请输入视频名称");
                    }
                    else if (string.IsNullOrWhiteSpace(Description))
                    {
                        UserDialogsHelper.ShowAlert("请输入详情");
                    }
                    else
                        this._navigationService.Close(this, new UploadListModel()
                        {
                            Name = Title,
                            Description = Description,
                            FilePath = _mediaFile.Path,
                            ImagePath = VideoImage
                        });
                });
            }
        }

        /// <summary>
        /// The incoming parameter is ignored, so the page always starts empty.
        /// </summary>
        public override void Prepare(UploadListModel parameter)
        {
        }

        /// <summary>
        /// While isNavigating is true, false is passed as viewFinishing whatever the view reports,
        /// so a destroy during the picker flow is not treated as the page finishing.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing && !isNavigating);
        }
    }
}
