/*
 * Builds the "more" page: a list of header links and a row of tool tiles. Both are filled lazily
 * on the first "Mine" message from RootViewModel. A header with Id 3 stands for a scanned playlist
 * kept under the "Exclusive" cache key. The scan flow writes that entry, LoadStableData restores
 * it, and ToDetailCommand reads it back. Selection commands dispatch on Id and then reset the
 * selected item to null. The template image fetch is skipped while a "Template" cache entry from a
 * successful fetch within the last day is still valid.
 */
using MvvmCross.Commands;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Extensions;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.Me;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvxStandardTemplate.ViewModels
{
    [MvxViewWithXamarinForms]
    public class MoreListViewModel : BaseViewModel
    {
        #region Fields and Properties
        /// <summary>
        /// Stays null until the first "Mine" message, and that null check is what triggers
        /// LoadStableData.
        /// </summary>
        private ObservableCollection<MoreHeaderModel> _all;
        public ObservableCollection<MoreHeaderModel> All
        {
            get => _all;
            set => SetProperty(ref _all, value);
        }
        private ObservableCollection<ToolModel> _tools;
        public ObservableCollection<ToolModel> Tools
        {
            get => _tools;
            set => SetProperty(ref _tools, value);
        }

        /// <summary>
        /// Bound to list selection; ToDetailCommand sets it back to null after acting so the same
        /// row can be chosen again.
        /// </summary>
        private MoreHeaderModel _selectedDocsItem;
        public MoreHeaderModel SelectedDocsItem
        {
            get => _selectedDocsItem;
            set => SetProperty(ref _selectedDocsItem, value);
        }
        private ToolModel _selectedToolItem;
        public ToolModel SelectedToolItem
        {
            get => _selectedToolItem;
            set => SetProperty(ref _selectedToolItem, value);
        }

        /// <summary>
        /// 信息
        /// </summary>
        private string _messageImage = "message";
        /// <summary>
        /// Holds an image name, switched between "message" and "message_unread" by the "Mine"
        /// handler according to AppConstants.NotificationChanged.
        /// </summary>
        public string MessageImage
        {
            get => _messageImage;
            set => SetProperty(ref _messageImage, value);
        }

        #endregion


        private readonly IAccountService _accountService;
        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// Resolves services from the IoC container and reads tenant display values, falling back
        /// to "logo_light" and the app name when the tenant settings are null.
        /// </summary>
        public MoreListViewModel()
        {
            _accountService = MvvmCross.Mvx.IoCProvider.Resolve<IAccountService>();
            _navigationService = MvvmCross.Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            TImage = AppConstants.AppSettings.TenantLogoUrl ?? "logo_light";
            TName = AppConstants.AppSettings.TenantDisplayName ?? AppConstants.AppTemplate.AppName;

            // Unsubscribing first means this instance never ends up holding two handlers for
            // "Mine".
            MessagingCenter.Unsubscribe<RootViewModel>(this, "Mine");
            MessagingCenter.Subscribe<RootViewModel>(this, "Mine", (sender) =>
            {
                MessageImage = AppConstants.NotificationChanged ? "message_unread" : "message";
                // The fixed lists are built only once, on the first message; later messages keep
                // the existing collections and any playlist entry added by a scan.
                if (All == null) LoadStableData();

                // A present, unexpired "Template" entry means a successful fetch happened within
                // the last day, so the network call is skipped.
                if (MonkeyCache.FileStore.Barrel.Current.Exists("Template") && !MonkeyCache.FileStore.Barrel.Current.IsExpired("Template")) return;
                GetTemplateImageData();
            });
        }

        /// <summary>
        /// Replaces All and Tools with fixed entries. Header Ids 0–2 are fixed, and Id 3 is
        /// reserved for the scanned playlist that ToDetailCommand routes to VideoSectionViewModel.
        /// </summary>
        private void LoadStableData()
        {
            All = new ObservableCollection<MoreHeaderModel>
            {
                new MoreHeaderModel
                {
                    // ToDetailCommand routes on these fields: an entry without LinkUrl (Id 2 here)
                    // opens the school list, and an entry with a link opens it in a web view.
                    Id = 0,
                    Title = "Github Azure示例代码库",
                    LinkUrl = "https://github.com/Azure-Samples"
                },
                new MoreHeaderModel
                {
                    Id = 1,
                    Title = "Microsoft Learn",
                    LinkUrl = "https://docs.microsoft.com/zh-cn/learn/"
                },
                new MoreHeaderModel
                {
                    Id = 2,
                    Title = "全新Azure认证课程"
                }
            };

            Tools = new ObservableCollection<ToolModel>
            {
                new ToolModel
                {
                    // ToolSelectedCommand matches these Ids: 0 starts a scan, 1 opens
                    // PosterViewModel and 2 opens SettingsViewModel.
                    Id=0,
                    ImageUrl="scan_more.png",
                    Title="扫一扫"
                },
                new ToolModel
                {
                    Id=1,
                    ImageUrl="photo_more.png",
                    Title="秀一秀"
                },
                new ToolModel
                {
                    Id=2,
                    ImageUrl="my.png",
                    Title="我的"
                }
            };

            // Restores the playlist entry saved by an earlier scan at the top, so it appears
            // before the fixed links; expired or absent entries are ignored.
            if (MonkeyCache.FileStore.Barrel.Current.Exists("Exclusive") && !MonkeyCache.FileStore.Barrel.Current.IsExpired("Exclusive"))
            {
                var model = MonkeyCache.FileStore.Barrel.Current.Get<ExclusiveModel>("Exclusive");
                All.Insert(0, new MoreHeaderModel()
                {
                    Id = 3,
                    Title = model.PlaylistName
                });
            }
        }

        /// <summary>
        /// Does nothing while offline. On success with at least one item, it caches the whole
        /// response for one day and stores the first item's BlobURL as the template URL. On
        /// failure, a SignOut flag sends the user to login and any other error message is shown as
        /// an alert.
        /// </summary>
        private async Task GetTemplateImageData()
        {
            if (!ConnectivityHelper.IsConnected)
            {
                return;
            }

            var result = await _accountService.GetImagesAsync(AppConstants.AppTemplate.ShowKey);
            if (result != null)
            {
                if (result.Success)
                {
                    if (result.Result != null && result.Result.Items != null && result.Result.Items.Length > 0)
                    {
                        // The cached value is the full response, but the "Mine" handler only
                        // checks whether it exists and has expired.
                        MonkeyCache.FileStore.Barrel.Current.Add("Template", result, TimeSpan.FromDays(1));
                        AppConstants.AppSettings.TemplateUrl = result.Result.Items[0].BlobURL;
                    }
                }
                else
                {
                    if (result.ErrorDto.SignOut)
                    {
                        await CommonHelper.Login("请先登录");
                    }
                    else
                    {
                        await UserDialogsHelper.ShowAlertAsync(result.ErrorDto.ErrorMessage);
                    }
                }
            }
        }

        /// <summary>
        /// Shows a connectivity alert every time the view appears while offline; the page itself
        /// still loads.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // 网络检测
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
            }
        }
        /// <summary>
        ///点击更多
        /// </summary>
        public IMvxCommand ToDetailCommand
        {
            // Each get builds a new command. The Id 3 check runs first, then an empty link leads
            // to the school list, and anything else opens its link.
            get => new MvxCommand(() =>
            {
                if (SelectedDocsItem == null) return;
                if (SelectedDocsItem.Id == 3)
                {
                    // The playlist is read from the "Exclusive" cache because the header entry
                    // carries only the name.
                    _navigationService.Navigate<VideoSectionViewModel, ExclusiveModel>(MonkeyCache.FileStore.Barrel.Current.Get<ExclusiveModel>("Exclusive"));
                }
                else if (string.IsNullOrEmpty(SelectedDocsItem.LinkUrl))
                {
                    _navigationService.Navigate<AzureSchoolListViewModel>();
                }
                else
                {
                    WebViewHelper.OpenLink(SelectedDocsItem.LinkUrl);
                }
                // Clearing the selection lets the bound list raise a selection again for the same
                // row.
                SelectedDocsItem = null;
            });
        }
        public IMvxCommand ToolSelectedCommand
        {
            // Dispatches on tool Id; unknown Ids do nothing apart from clearing the selection.
            get => new MvxCommand(async () =>
            {
                if (SelectedToolItem == null) return;

                switch (SelectedToolItem.Id)
                {
                    case 0:

                        await ScanCommand();
                        break;
                    case 1:
                        await _navigationService.Navigate<PosterViewModel>();
                        break;
                    case 2:
                        await _navigationService.Navigate<SettingsViewModel>();
                        break;
                    default:
                        break;
                }
                // Runs only after the awaited scan or navigation completes, so the tile stays
                // selected until then.
                SelectedToolItem = null;
            });
        }


        /// <summary>
        /// 扫一扫命令
        /// </summary>
        /// <returns></returns>
        private async Task ScanCommand()
        {
            // Makes sure the camera permission is granted, scans, and then sorts the text into one
            // of four cases: an in-app link, a plain https URL, a Base64-encoded https URL, or
            // invalid. Any exception is reported through App Center Crashes and shown as a generic
            // alert.
            try
            {
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
                // When not granted, an explanation is shown first if the platform asks for one,
                // then permission is requested. The status changes only if the result contains a
                // camera entry.
                if (status != PermissionStatus.Granted)
                {
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera))
                    {
                        await UserDialogsHelper.ShowAlertAsync("扫一扫需要访问相机权限");
                    }

                    var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);
                    if (results.ContainsKey(Permission.Camera))
                        status = results[Permission.Camera];
                }
                if (status == PermissionStatus.Granted)
                {

                    var scanResults = await AppConstants.DeviceService.ScanAsync();

                    if (string.IsNullOrWhiteSpace(scanResults))
                        return;


                    if (scanResults.ToLower().StartsWith(AppConstants.AppTemplate.InAppLink))
                    {
                        var sRes = scanResults.Split('/');
                        // Six segments are needed so that index 5 exists.
                        if (sRes.Length < 6) return;

                        if (sRes[5].Contains("playlists"))
                        {
                            // Continuing the example, splitting on '=' gives ["playlists?o",
                            // "X&n", "N"], so Origin is "X" (text before the first '&') and
                            // PlaylistName is "N". At least three parts are required.
                            var id = sRes[5].Split('=');
                            if (id.Length < 3) return;
                            
                            var model=new ExclusiveModel
                            {
                                PlaylistId = sRes[4],
                                Origin = id[1].Split('&')[0],
                                PlaylistName = id[2],
                            };

                            // Removes any earlier playlist header so that only one Id 3 entry
                            // exists before the new one goes on top.
                            var headermodel = All.Where(x => x.Id == 3).FirstOrDefault();
                            if (headermodel != null)
                                All.Remove(headermodel);

                            All.Insert(0, new MoreHeaderModel
                            {
                                Id = 3,
                                Title = model.PlaylistName
                            });

                            // Kept for 365 days so LoadStableData and ToDetailCommand can restore
                            // the playlist on later visits.
                            MonkeyCache.FileStore.Barrel.Current.Add("Exclusive", model, TimeSpan.FromDays(365));

                            await _navigationService.Navigate<VideoSectionViewModel, ExclusiveModel>(model);
                        }
                    }
                    else if (scanResults.Length > 8)
                    {
                        // Length over 8 keeps Substring(0, 8) in range; plain https text opens
                        // directly.
                        if (scanResults.Substring(0, 8) == "https://")
                        {
                            WebViewHelper.OpenLink(scanResults);
                            return;
                        }
                        // Otherwise the text is decoded as Base64 in UTF-8; a decoded https URL is
                        // opened, and anything else gets the invalid-code alert.
                        if (Base64Helper.TryGetFromBase64String(Encoding.UTF8, scanResults, out string originString))
                        {
                            if (!string.IsNullOrWhiteSpace(originString) && originString.Substring(0, 8) == "https://")
                                WebViewHelper.OpenLink(originString);
                            else
                            {
                                await Task.Delay(500);
                                UserDialogsHelper.ShowAlert("当前二维码无效, 请选择有效二维码进行扫描!");
                            }
                        }
                        else
                        {
                            await Task.Delay(500);
                            UserDialogsHelper.ShowAlert("当前二维码无效, 请选择有效二维码进行扫描!");
                        }

                    }
                    else
                    {
                        // Text of 8 characters or fewer that lacks the in-app prefix is treated as
                        // a failed scan.
                        await Task.Delay(500);
                        UserDialogsHelper.ShowAlert("扫码失败, 请重新扫描");
                    }
                }
                else if (status != PermissionStatus.Unknown)
                {
                    // Only a status other than Granted or Unknown shows the camera permission
                    // message; with Unknown the method ends silently.
                    await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.CameraPermissionAlertMessage, "无法打开摄像头", "好");
                }
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                await UserDialogsHelper.ShowAlertAsync("未知错误, 请稍后重试");
            }


        }


        /// <summary>
        /// 访问链接
        /// </summary>
        public IMvxCommand OpenBrowserCommand
        {
            // Opens whatever string the view passes as the command parameter.
            get => new MvxCommand<string>((linkUrl) =>
            {
                WebViewHelper.OpenLink(linkUrl);
            });
        }

        /// <summary>
        /// 跳转到我的消息
        /// </summary>
        public IMvxCommand ToMessageCommand
        {
            get => new MvxCommand(async () =>
            {
                // When not logged in, login is started and navigation to the messages page is
                // skipped.
                if (!AppConstants.AppSettings.HasLogined)
                {
                    CommonHelper.Login("请先登录");
                    return;
                }
                _navigationService.Navigate<MineMessageViewModel>();
            });
        }

    }
}
