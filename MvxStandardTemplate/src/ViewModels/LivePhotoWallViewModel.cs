/*
 * Shows a paged photo wall for one live activity, which arrives as a LiveListModel, and lets the
 * user add a photo from the camera or the album. Prepare stores the activity, its title and its
 * photo count, Initialize runs the first LoadData, and ItemAppearingCommand appends later pages to
 * ThumbUrls. _pageNumber, _noMoreData and _isLoadingInfinite track the paging. RetryCommand,
 * CloseCommand and UploadCommand each return early while the shared _focused flag is set.
 * UploadCommand gets permission, takes or picks a photo, uploads it to Azure blob storage and
 * posts its CDN URL to ILiveService; it does not add the photo to ThumbUrls.
 */
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services.Live;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Acr.UserDialogs;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class LivePhotoWallViewModel : MvxViewModel<LiveListModel>
    {
        MvxObservableCollection<LivePhotoModel> _thumbUrls;
        public MvxObservableCollection<LivePhotoModel> ThumbUrls
        {
            get => _thumbUrls;
            set => SetProperty(ref _thumbUrls, value);
        }

        LivePhotoModel _selectedListItem;
        public LivePhotoModel SelectedListItem
        {
            get => _selectedListItem;
            set => SetProperty(ref _selectedListItem, value);
        }
        
        int _totalRecords;
        
        public int TotalRecords
        {
            get => _totalRecords;
            set => SetProperty(ref _totalRecords, value);
        }

        string _liveTitle;

        public string LiveTitle
        {
            get => _liveTitle;
            set => SetProperty(ref _liveTitle, value);
        }

        public IMvxCommand RetryCommand { get; set; }

        bool _isShow;

        public bool IsShow
        {
            get { return _isShow; }
            set
            {
                SetProperty(ref _isShow, value);
            }
        }

        bool _isRefreshing;

        public bool IsRefreshing
        {
            get { return _isRefreshing; }
            set
            {
                SetProperty(ref _isRefreshing, value);
            }
        }

        bool _isBusy;

        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                SetProperty(ref _isBusy, value);
            }
        }

        bool _isEmpty;

        public bool IsEmpty
        {
            get { return _isEmpty; }
            set
            {
                SetProperty(ref _isEmpty, value);
            }
        }

        string _errorImage;

        public string ErrorImage
        {
            get { return _errorImage; }
            set
            {
                SetProperty(ref _errorImage, value);
            }
        }

        int _statusBarHeight;
        public int StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }

        string _errorText;

        public string ErrorText
        {
            get { return _errorText; }
            set
            {
                SetProperty(ref _errorText, value);
            }
        }

        string _footerLabel;

        public string FooterLabel
        {
            get { return _footerLabel; }
            set { SetProperty(ref _footerLabel, value); }
        }

        /// <summary>
        /// Set in Prepare; LoadData does nothing while it is null.
        /// </summary>
        LiveListModel LiveListModel { get; set; }

        int _pageNumber = 0;
        bool _noMoreData = false;
        
        readonly ILiveService _liveService;
        private readonly IMvxNavigationService _navigationService;
        private bool _focused = false;
        /// <summary>
        /// Cleared at the start of each upload and read in its finally block, so only a photo
        /// chosen in the current run is uploaded.
        /// </summary>
        Plugin.Media.Abstractions.MediaFile uploadedFile = null;

        public LivePhotoWallViewModel(ILiveService liveService, IMvxNavigationService navigationService)
        {
            _liveService = liveService;
            _navigationService = navigationService;
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;

            ThumbUrls = new MvxObservableCollection<LivePhotoModel>();
            
            // Ignored while a load is busy or another command holds _focused. LoadData is not
            // awaited, and the continuation releases the flag whether the load completes or
            // faults.
            RetryCommand = new MvxCommand(() =>
            {
                if (IsBusy || _focused) return;
                _focused = true;
                LoadData().ContinueWith(task =>
                {
                    _focused = false;
                });
            });
        }

        /// <summary>
        /// MvvmCross calls Prepare before Initialize, so LiveListModel is set before the first
        /// load. The parameter's members are read directly, so it must not be null.
        /// </summary>
        public override void Prepare(LiveListModel parameter)
        {
            base.Prepare();
            LiveListModel = parameter;
            LiveTitle = parameter.LiveTitle;
            TotalRecords = parameter.PhotosCount;
        }
        
        public override async Task Initialize()
        {
            await LoadData();
        }

        bool _isLoadingInfinite;
        public async Task LoadData()
        {
            if (!CheckNetwork(ThumbUrls.Count == 0) || LiveListModel == null) return;

            // Scroll loads show the footer text instead of the busy state.
            if (!_isLoadingInfinite)
                IsBusy = true;
            
            // No page size is passed; the code treats a page with fewer than 20 photos as the last
            // one.
            var result = await _liveService.GetActivityPhotosAsync(LiveListModel.Id, _pageNumber);
            IsBusy = false;

            if (result != null && result.Success)
            {
                IsShow = false;
                IsRefreshing = false;

                // An empty page ends paging, and the empty view appears only when no photos are
                // shown yet.
                if (result.Result == null || result.Result.Photos == null || result.Result.Photos.Length == 0)
                {
                    _noMoreData = true;
                    ShowEmptyView("暂无照片", "empty", ThumbUrls.Count == 0);
                    return;
                }

                if (result.Result.Photos.Length != 0)
                {
                    if (result.Result.Photos.Length < 20)
                    {
                        _noMoreData = true;
                        FooterLabel = Helper.TranslationHelper.Translate("LoadAllData");
                    }

                    // The server's count replaces the count taken from Prepare.
                    TotalRecords = result.Result.Counts;
                    var models = result.Result.Photos.Select(item => new LivePhotoModel
                    {
                        Id = item.Id,
                        ThumbUrl = item.PhotoUrl
                    });
                    ThumbUrls.AddRange(models);
                }
            }
            else
            {
                IsRefreshing = false;
                // A sign-out error prompts for login instead of showing the error view.
                if (result?.ErrorDto?.SignOut ?? false)
                {
                    await CommonHelper.Login("请先登录");
                    return;
                }

                // With photos already shown, ShowErrorView(false) changes nothing, so a failed
                // later page shows no message.
                ShowErrorView(ThumbUrls.Count == 0);
            }

        }

        public IMvxCommand ToDetailCommand => new MvxCommand(() =>
        {
            if (SelectedListItem == null || string.IsNullOrEmpty(SelectedListItem.ThumbUrl)) return;
            // The viewer receives every URL plus the selected index so it can page through the
            // whole wall. Clearing the selection lets the same photo be opened again.
            AppConstants.DeviceService.ShowPhotos(ThumbUrls.Select(x => x.ThumbUrl).ToArray(),
                ThumbUrls.IndexOf(SelectedListItem));
            SelectedListItem = null;
        });

        public IMvxCommand ItemAppearingCommand => new MvxCommand(async () =>
        {
            // Any appearing item triggers this command, so _isLoadingInfinite blocks overlapping
            // page requests.
            if (_noMoreData || _isLoadingInfinite || ThumbUrls.Count == 0) return;
            _isLoadingInfinite = true;
            FooterLabel = "加载中...";
            var countBefore = ThumbUrls.Count;
            _pageNumber++;
            await LoadData();
            // A page that adds nothing without ending the list is rolled back, e.g. page 3 fails →
            // _pageNumber returns to 2 and is retried on the next scroll. An empty page sets
            // _noMoreData and is not rolled back.
            if (ThumbUrls.Count == countBefore && !_noMoreData)
                _pageNumber--;
            _isLoadingInfinite = false;
        });

        public IMvxCommand CloseCommand => new MvxCommand(() =>
        {
            // Returns while an upload choice or retry holds _focused.
            if (_focused) return;
            _focused = true;

            _navigationService.Close(this);
            _focused = false;
        });
        public IMvxCommand UploadCommand => new MvxCommand(async () =>
        {
            if(_focused) return;
            _focused = true;
            uploadedFile = null;
            try
            {
                // The result is compared with the same strings passed in. Any other answer, such
                // as a dismissed sheet, matches neither branch and picks no photo.
                var result = await UserDialogsHelper.ShowActionSheetAsync(new string[] { "相册", "相机" });
                if (result == "相机")
                {
                    // Checks the permission, shows the rationale when the platform asks for it,
                    // then requests it. The status changes only if the request returns an entry
                    // for the camera.
                    var status =
                        await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
                    if (status != PermissionStatus.Granted)
                    {
                        if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission
                            .Camera))
                        {
                            await UserDialogsHelper.ShowAlertAsync(
                                $"拍照需要访问相机权限");
                        }

                        var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);

                        if (results.ContainsKey(Permission.Camera))
                            status = results[Permission.Camera];
                    }

                    if (status == PermissionStatus.Granted)
                    {
                        // The media plugin is initialized before its capability properties are
                        // read.
                        await CrossMedia.Current.Initialize();

                        if (!CrossMedia.Current.IsCameraAvailable || !CrossMedia.Current.IsTakePhotoSupported)
                        {
                            await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.CameraPermissionAlertMessage,"无法打开摄像头","好");
                            return;
                        }

                        // The photo is stored under a directory named after AppCode and is not
                        // saved to the album.
                        uploadedFile = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions
                        {
                            Directory = AppConstants.AppTemplate.AppCode.ToString(),
                            SaveToAlbum = false,
                        });
                    }
                    else if (status != PermissionStatus.Unknown)
                    {
                        await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.CameraPermissionAlertMessage,"无法打开摄像头","好");
                    }
                }
                else if (result == "相册")
                {
                    // The album path follows the same check, rationale and request steps for
                    // Photos.
                    var status =
                        await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Photos);
                    if (status != PermissionStatus.Granted)
                    {
                        if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission
                            .Photos))
                        {
                            await UserDialogsHelper.ShowAlertAsync(
                                $"相册选择图片需要访问相册权限");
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
                            // Not awaited; this return still runs the finally block, where
                            // uploadedFile is null, so no upload follows.
                            UserDialogsHelper.ShowAlert("请返回设置打开访问相册权限");
                            return;
                        }

                        uploadedFile = await CrossMedia.Current.PickPhotoAsync();
                    }
                    else if (status != PermissionStatus.Unknown)
                    {
                        await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.PhotoPermissionAlertMessage,"无法访问照片","好");
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from the dialogs, permissions or media calls is reported to App
                // Center and shown as the photo access alert.
                Crashes.TrackError(e);
                await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.PhotoPermissionAlertMessage, "无法访问照片", "好");
            }
            finally
            {
                // _focused is released before the upload starts, so the other commands can run
                // during it. Early returns in the try block also reach this point.
                _focused = false;
                if (uploadedFile != null)
                {
                    UserDialogsHelper.ShowLoading($"上传中");
                    // Each upload gets a new GUID as its blob name. The stream is disposed after
                    // both the blob upload and the post have finished.
                    using (var stream = uploadedFile.GetStream())
                    {
                        var imageUrl = await AzureStorageHelper.UploadFromStreamAsync(
                            AppConstants.AppSettings.ResourceBlobContainer, Guid.NewGuid().ToString(),
                            stream);

                        if (!string.IsNullOrEmpty(imageUrl))
                        {
                            // The service receives the CDN form of the blob URL, and the toast
                            // reports whether it accepted the post.
                            var result =
                                await _liveService.PostActivityPhotosAsync(LiveListModel.Id,
                                    CommonHelper.GetImageCDNUrl(imageUrl));
                            if (result.IsSucceed)
                            {
                                UserDialogsHelper.ShowToast("上传成功, 正在处理中...");
                            }
                            else
                            {
                                UserDialogsHelper.ShowToast("未知异常, 请稍后重试!");
                            }
                        }
                        else
                        {
                            // An empty URL means the blob upload failed; besides the toast, an
                            // analytics event is recorded.
                            UserDialogsHelper.ShowToast("未知异常, 请稍后重试!");
                            Analytics.TrackEvent("Updaload Image Failed!");
                        }
                    }
                }
            }
        });

        /// <summary>
        /// Returns true only when connected. When offline, isShow picks a full-page message, used
        /// when the wall is empty, or else a toast.
        /// </summary>
        private bool CheckNetwork(bool isShow)
        {
            if (ConnectivityHelper.IsConnected)
            {
                return true;
            }

            if (isShow)
            {
                IsShow = IsEmpty = true;
                ErrorText = "请连接网络后点击页面重试";
                ErrorImage = "network_no";
            }
            else
            {
                UserDialogsHelper.ShowToast("请连接网络后点击页面重试", ToastPosition.Bottom);
            }

            return false;
        }


        /// <summary>
        /// Does nothing when isShow is false, so any view already on screen stays as it is.
        /// </summary>
        private void ShowErrorView(bool isShow = true)
        {
            if (isShow)
            {
                IsShow = IsEmpty = isShow;
                ErrorText = "遇到错误，点击页面重试";
                ErrorImage = "error";
            }
        }

        /// <summary>
        /// Text and image are always set, but visibility follows isShow; passing false hides a
        /// message shown earlier.
        /// </summary>
        private void ShowEmptyView(string msg, string emptyImg, bool isShow)
        {
            ErrorText = msg;
            IsShow = IsEmpty = isShow;
            ErrorImage = emptyImg;
        }
    }
}
