/*
 * Composes a shareable poster by drawing a user-chosen photo over a downloaded template image.
 * Initialize fills Templates from a cached "Template" entry or from IAccountService and makes the
 * first item the background. UpdateTemplateCommand switches TemplateImage, and SelectImageCommand
 * gets a photo from the camera or album, passes it through an ImageCropper and stores the result
 * in PosterImage. SaveImageCommand draws both images onto one SkiaSharp surface, saves it through
 * DeviceService and opens the share sheet. Changing the template or the photo deletes
 * DeviceService's cached poster, so the next save draws it again instead of sharing an outdated
 * image.
 */
using MonkeyCache.FileStore;
using MvvmCross.Commands;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class PosterViewModel : MvvmCross.ViewModels.MvxViewModel
    {
        /// <summary>
        /// Local path of the cropped photo; it stays null until the cropper's Success callback
        /// runs, and SaveImageCommand refuses to build a poster while it is empty.
        /// </summary>
        private string _posterImage = null;

        public string PosterImage
        {
            get { return _posterImage; }
            set { SetProperty(ref _posterImage, value); }
        }

        /// <summary>
        /// URL of the background template; it starts from the saved TemplateUrl, is replaced by the
        /// first loaded template and later by any tapped one, and SaveImageCommand downloads it
        /// with LoadWebImage.
        /// </summary>
        private string _templateImage;

        public string TemplateImage
        {
            get { return _templateImage; }
            set { SetProperty(ref _templateImage, value); }
        }

        /// <summary>
        /// Picker items built by LoadTemplateData; at most one of them is Selected after
        /// LoadTemplateData or UpdateTemplateCommand runs.
        /// </summary>
        private MvvmCross.ViewModels.MvxObservableCollection<TemplateModel> _templates;

        public MvvmCross.ViewModels.MvxObservableCollection<TemplateModel> Templates
        {
            get { return _templates; }
            set { SetProperty(ref _templates, value); }
        }

        /// <summary>
        /// One entry in the template picker; UpdateTemplateCommand holds the parent's command,
        /// which takes the TemplateModel to select as its parameter.
        /// </summary>
        public class TemplateModel : MvvmCross.ViewModels.MvxNotifyPropertyChanged
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public string Avatar { get; set; }
            public IMvxCommand UpdateTemplateCommand { get; set; }
            private bool _selected;

            public bool Selected
            {
                get => _selected;
                set
                {
                    // Skipping equal values avoids raising PropertyChanged for every item when the
                    // whole list is reselected.
                    if (_selected == value) return;
                    SetProperty(ref _selected, value);
                }
            }
        }

        #region Services

        private readonly IAccountService _accountService;
        private readonly MvvmCross.Navigation.IMvxNavigationService _navigationService;

        #endregion Services

        /// <summary>
        /// Width is the full screen width read once in the constructor, and RowHeight is derived
        /// from it.
        /// </summary>
        private double _width;

        public double Width
        {
            get => _width;
            set => SetProperty(ref _width, value);
        }

        private double _rowHeight;

        public double RowHeight
        {
            get => _rowHeight;
            set => SetProperty(ref _rowHeight, value);
        }

        /// <summary>
        /// Copied once from DeviceService in the constructor and not refreshed afterwards.
        /// </summary>
        private int _statusBarHeight;

        public int StatusBarHeight
        {
            get => _statusBarHeight;
            set => SetProperty(ref _statusBarHeight, value);
        }

        /// <summary>
        /// _pageNumber is the page index passed to GetImagesAsync and starts at 0; _focused is the
        /// reentry flag used by BackCommand.
        /// </summary>
        private int _pageNumber = 0;
        private bool _focused = false;

        public PosterViewModel(MvvmCross.Navigation.IMvxNavigationService navigationService,
                               IAccountService accountService)
        {
            _accountService = accountService;
            _navigationService = navigationService;
            Templates = new MvvmCross.ViewModels.MvxObservableCollection<TemplateModel>();
            Width = DeviceService.Size.Width;
            // Rows use a 3:4 portrait ratio; on a 360 wide screen that is 360 * 4 / 3.0 = 480.
            RowHeight = DeviceService.Size.Width * 4 / 3.0;
            TemplateImage = AppConstants.AppSettings.TemplateUrl;
            StatusBarHeight = DeviceService.StatusBarHeight;
        }

        /// <summary>
        /// Initialization waits for the template list, so Templates and TemplateImage are filled
        /// once this task completes.
        /// </summary>
        public override async Task Initialize()
        {
            await LoadTemplateData();
        }

        private async Task LoadTemplateData()
        {
            // Holds either the cached or the fetched response; both sources are handled by the
            // same checks below.
            ApiResult<Services.Me.ImageDto> result;
            // A cached, unexpired "Template" entry is used instead of the network; this code never
            // writes that key.
            if (Barrel.Current.Exists("Template") && !Barrel.Current.IsExpired("Template"))
            {
                result = Barrel.Current.Get<ApiResult<Services.Me.ImageDto>>("Template");
            }
            else
            {
                // _pageNumber is never changed here, so only the first page is requested.
                result = await _accountService.GetImagesAsync(AppTemplate.ShowKey, _pageNumber);
            }

            // A null, failed or empty response leaves Templates untouched and keeps the saved
            // TemplateUrl as the background.
            if (result != null)
            {
                if (result.Success && result.Result != null && result.Result.Items != null && result.Result.Items.Length > 0)
                {
                    var data = new List<TemplateModel>();
                    // The index is needed only to tell the first item apart, which becomes the
                    // initial selection.
                    for (int i = 0; i < result.Result.Items.Length; i++)
                    {
                        var item = result.Result.Items[i];
                        var model = new TemplateModel()
                        {
                            Id = item.Id,
                            Name = item.Name,
                            Avatar = item.BlobURL,
                            UpdateTemplateCommand = UpdateTemplateCommand
                        };
                        // The first template starts selected and becomes the poster background,
                        // replacing the saved TemplateUrl.
                        if (i == 0)
                        {
                            model.Selected = true;
                            TemplateImage = model.Avatar;
                        }
                        data.Add(model);
                    }
                    // Appends without clearing, so running Initialize again would duplicate the
                    // templates.
                    Templates.AddRange(data);
                }
            }
        }

        /// <summary>
        /// A new command object is returned on each read; every TemplateModel is given the instance
        /// read when the list was built.
        /// </summary>
        public IMvxCommand UpdateTemplateCommand
        {
            get => new MvxCommand<TemplateModel>((model) =>
            {
                // A null parameter, such as a tap that passes nothing, is ignored.
                if (model == null) return;
                // Compares by reference: the tapped item is selected and every other item is
                // cleared, keeping at most one selected.
                foreach (var item in Templates)
                {
                    if (item == model)
                    {
                        // Tapping the item that is already selected changes nothing and keeps the
                        // cached poster, since the template is the same.
                        if (!model.Selected)
                        {
                            model.Selected = true;
                            // The cached composed poster is deleted when the template changes, so
                            // SaveImageCommand builds it again instead of sharing the old one.
                            DeviceService.DeleteCacheImage();
                            TemplateImage = model.Avatar;
                        }
                    }
                    else
                    {
                        // When model is not in Templates at all, this branch runs for every item
                        // and the list ends with nothing selected, while TemplateImage keeps its
                        // value.
                        item.Selected = false;
                    }
                }
            });
        }

        /// <summary>
        /// Offers camera or album, checks and requests the matching permission, then gets a file
        /// and passes the cropper together with the file path to DeviceService.ShowFromFile; the
        /// cropper's Success callback supplies the path that becomes PosterImage.
        /// </summary>
        public IMvxCommand SelectImageCommand
        {
            get => new MvxCommand(async () =>
            {
                // Built before the source is chosen so both branches share the same Success and
                // Faiure callbacks.
                var croper = new ImageCropper
                {
                    Success = new Action<string>((imageFile) =>
                    {
                        // The cropper callback is marshalled to the main thread because
                        // PosterImage is bound to the view.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // A new photo also drops the cached poster so the next save uses it.
                            DeviceService.DeleteCacheImage();
                            PosterImage = imageFile;
                        });
                    }),
                    Faiure = new Action(() =>
                    {
                        UserDialogsHelper.ShowAlert("图片选择失败, 请重新选择");
                    })
                };
                try
                {
                    // Any result other than the two labels, such as dismissing the sheet, matches
                    // neither branch and the command ends without doing anything.
                    var result = await UserDialogsHelper.ShowActionSheetAsync("相册", "相机");
                    if (result == "相机")
                    {
                        //获取相机权限
                        var status = await Plugin.Permissions.CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Camera);
                        if (status != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                        {
                            // The rationale prompt shows before the system request only when the
                            // platform says one is needed.
                            if (await Plugin.Permissions.CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Plugin.Permissions.Abstractions.Permission.Camera))
                            {
                                await UserDialogsHelper.ShowAlertAsync("拍照需要访问相机权限");
                            }
                            var results = await Plugin.Permissions.CrossPermissions.Current.RequestPermissionsAsync(new[] { Plugin.Permissions.Abstractions.Permission.Camera });
                            // If the request returns no entry for Camera, status keeps its earlier
                            // value.
                            if (results.ContainsKey(Plugin.Permissions.Abstractions.Permission.Camera)) status = results[Plugin.Permissions.Abstractions.Permission.Camera];
                        }

                        // After the check and an optional request, Granted goes on to the camera,
                        // Unknown ends silently, and any other status shows the camera alert.
                        if (status == Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                        {
                            await Plugin.Media.CrossMedia.Current.Initialize();
                            // Permission alone is not enough: a device without a usable camera
                            // gets the same alert and stops here.
                            if (!Plugin.Media.CrossMedia.Current.IsCameraAvailable || !Plugin.Media.CrossMedia.Current.IsTakePhotoSupported)
                            {
                                await UserDialogsHelper.ShowAlertAsync(AppTemplate.CameraPermissionAlertMessage, "无法打开摄像头", "好");
                                return;
                            }
                            // The photo is stored under the "Calletra" directory before the
                            // cropper opens it.
                            var file = await Plugin.Media.CrossMedia.Current.TakePhotoAsync(new Plugin.Media.Abstractions.StoreCameraMediaOptions { Directory = "Calletra" });
                            // A null file means the user left the camera without taking a photo,
                            // so nothing is shown.
                            if (file == null) return;
                            DeviceService.ShowFromFile(croper, file.Path);
                        }
                        else if (status != Plugin.Permissions.Abstractions.PermissionStatus.Unknown)
                        {
                            await UserDialogsHelper.ShowAlertAsync(AppTemplate.CameraPermissionAlertMessage, "无法打开摄像头", "好");
                        }
                    }
                    else if (result == "相册")
                    {
                        //获取相册权限
                        var status = await Plugin.Permissions.CrossPermissions.Current.CheckPermissionStatusAsync(Plugin.Permissions.Abstractions.Permission.Photos);
                        if (status != Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                        {
                            if (await Plugin.Permissions.CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Plugin.Permissions.Abstractions.Permission.Photos))
                            {
                                await UserDialogsHelper.ShowAlertAsync("相册选择图片需要访问相册权限");
                            }
                            var results = await Plugin.Permissions.CrossPermissions.Current.RequestPermissionsAsync(new[] { Plugin.Permissions.Abstractions.Permission.Photos });
                            // If the request returns no entry for Photos, status keeps its earlier
                            // value.
                            if (results.ContainsKey(Plugin.Permissions.Abstractions.Permission.Photos)) status = results[Plugin.Permissions.Abstractions.Permission.Photos];
                        }

                        // The album branch follows the camera branch: Granted goes on, Unknown
                        // ends silently, and any other status shows the photo alert.
                        if (status == Plugin.Permissions.Abstractions.PermissionStatus.Granted)
                        {
                            await Plugin.Media.CrossMedia.Current.Initialize();
                            // Picking must be supported on the device, or the photo alert is shown
                            // and the command stops.
                            if (!Plugin.Media.CrossMedia.Current.IsPickPhotoSupported)
                            {
                                await UserDialogsHelper.ShowAlertAsync(AppTemplate.PhotoPermissionAlertMessage, "无法访问照片", "好");
                                return;
                            }
                            var file = await Plugin.Media.CrossMedia.Current.PickPhotoAsync();
                            // A null file means the picker was cancelled; PosterImage keeps its
                            // previous value.
                            if (file == null) return;
                            DeviceService.ShowFromFile(croper, file.Path);
                        }
                        else if (status != Plugin.Permissions.Abstractions.PermissionStatus.Unknown)
                        {
                            await UserDialogsHelper.ShowAlertAsync(AppTemplate.PhotoPermissionAlertMessage, "无法访问照片", "好");
                        }
                    }
                }
                catch (Exception e)
                {
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(e);
                    UserDialogsHelper.ShowAlert("请返回设置打开访问相册权限");
                }
            });
        }

        /// <summary>
        /// Set only by LoadComplete and never reset, so after the first loaded image it stays true
        /// for the life of this view model.
        /// </summary>
        private bool _hasPoster = false;

        public IMvxCommand SaveImageCommand
        {
            get => new MvxCommand(async () =>
            {
                // Checked first, so a missing template gives its own message before any check on
                // the photo.
                if (string.IsNullOrEmpty(TemplateImage))
                {
                    UserDialogsHelper.ShowAlert("当前没有海报模板, 请稍后重试");
                    return;
                }

                // _hasPoster is set only by LoadComplete, so saving also waits until the view
                // reports its image finished loading.
                if (!_hasPoster || string.IsNullOrEmpty(PosterImage))
                {
                    UserDialogsHelper.ShowAlert("请选择一张照片生成您的专有海报保存");
                    return;
                }

                // A cached poster that already exists is shared directly without redrawing; that
                // path always uses the Android app link, unlike the branch below.
                if (DeviceService.IsCacheImageExist(false))
                {
                    DeviceService.Share(new ShareModel { ShareType = ShareType.Poster, ShareTitle = "秀一秀 " + AppConstants.AppSettings.TenantDroidAppLink });
                    return;
                }

                UserDialogsHelper.ShowLoading("生成中");
                // Both loads finish before the try, so a failure here escapes the catch and leaves
                // the loading dialog open.
                var back = await SkiaSharpImageHelper.LoadWebImage(TemplateImage);
                var poster = await SkiaSharpImageHelper.LoadLocalResource(PosterImage);

                // Declared outside the try so the finally block can dispose the snapshot whether
                // drawing succeeded or threw.
                SKImage finalImage = null;
                // Stays false unless SavePhotoAsync reports success, so an exception thrown while
                // drawing leads to the failure toast in finally.
                var result = false;
                try
                {
                    // The output keeps the template's own pixel size, so the poster's resolution
                    // follows the template and not the screen.
                    int width = back.Width;
                    int height = back.Height;
                    using (SKPaint imgPaint = new SKPaint { FilterQuality = SKFilterQuality.High })
                    {
                        using (SKSurface tempSurface = SKSurface.Create(new SKImageInfo(width, height)))
                        {
                            SKCanvas canvas = tempSurface.Canvas;
                            canvas.Clear(SKColors.Transparent);//清空画布
                            // The template fills the whole canvas at its own size, so it is drawn
                            // without scaling.
                            canvas.DrawBitmap(back, SKRect.Create(0, 0, width, height), imgPaint);
                            // The photo goes into a square inset by width/30 on each side; for a
                            // 900 wide template that is 30,30 with size 900 - 60 = 840. Integer
                            // division drops remainders.
                            canvas.DrawBitmap(poster, SKRect.Create(width / 30, width / 30, width - width / 15, width - width / 15), imgPaint);
                            // The snapshot captures the drawn surface as an image, which is then
                            // encoded to bytes before saving.
                            finalImage = tempSurface.Snapshot();
                            var data = finalImage.Encode();
                            // The encoded bytes go to DeviceService.SavePhotoAsync, whose boolean
                            // result picks the branch taken in finally.
                            result = await DeviceService.SavePhotoAsync(data.ToArray());
                        }
                    }
                }
                catch (Exception e)
                {
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(e);
                }
                finally
                {
                    // The loading dialog is hidden only when the save succeeded; after a failure
                    // only the toast is shown.
                    if (result)
                    {
                        UserDialogsHelper.HideLoading();
                        var shareModel = new ShareModel { ShareType = ShareType.Poster };
                        // After a fresh save the share title carries the app link that matches the
                        // running platform.
                        if (Device.RuntimePlatform == Device.iOS)
                        {
                            shareModel.ShareTitle = "秀一秀 " + AppConstants.AppSettings.TenantiOSAppLink;
                        }
                        else
                        {
                            shareModel.ShareTitle = "秀一秀 " + AppConstants.AppSettings.TenantDroidAppLink;
                        }
                        // Sharing is only reached after a successful save, so the share sheet
                        // follows the newly saved image.
                        DeviceService.Share(shareModel);
                    }
                    else
                    {
                        UserDialogsHelper.ShowToast("海报生成失败，请稍后重试!");
                    }

                    // The source bitmaps and snapshot are disposed on both success and failure,
                    // since SkiaSharp holds native memory.
                    if (back != null) { back.Dispose(); }
                    if (poster != null) { poster.Dispose(); }
                    if (finalImage != null) { finalImage.Dispose(); }
                }
            });
        }

        /// <summary>
        /// Bound so the view can signal that the photo has finished loading; until it runs,
        /// SaveImageCommand asks for a photo even if PosterImage is set.
        /// </summary>
        public IMvxCommand LoadComplete
        {
            get => new MvxCommand(() =>
            {
                _hasPoster = true;
            });
        }

        /// <summary>
        /// Closes this page through the navigation service; _focused is checked and set around the
        /// Close call.
        /// </summary>
        public IMvxCommand BackCommand
        {
            get => new MvxCommand(() =>
            {
                // The flag blocks reentry while a close is running, but Close is not awaited, so
                // it is cleared at once.
                if (_focused) return;
                _focused = true;
                _navigationService.Close(this);
                _focused = false;
            });
        }
    }
}
