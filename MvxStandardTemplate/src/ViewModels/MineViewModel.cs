/*
 * Backs the account ("mine") page: it builds the menu list, keeps the user's name, avatar and
 * flags in sync with AppConstants.AppSettings, and sends each menu tap to navigation, a settings
 * switch, a QR scan or a link. The list is built only when RootViewModel sends the "Mine" message
 * through MessagingCenter, and each later message only refreshes the switch icons and the name and
 * avatar. LoadUserData runs right after the first build, because it inserts rows into Menus and
 * then loads the profile. State is shared through AppConstants.AppSettings and the MonkeyCache
 * Barrel, which holds the third-party provider list and the scanned exclusive playlist under
 * "Exclusive".
 */
using Acr.UserDialogs;
using Microsoft.AppCenter.Crashes;
using MonkeyCache.FileStore;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using MvxStandardTemplate.Services;
using MvxStandardTemplate.Services.ThirdParty;
using Newtonsoft.Json;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Plugin.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;


namespace MvxStandardTemplate.ViewModels
{

    [MvxViewWithXamarinForms]
    public class MineViewModel : BaseViewModel
    {

        #region Properties

        /// <summary>
        /// Writing UserName raises change notification through SetProperty, but writing this public
        /// field directly does not.
        /// </summary>
        public string _userName;
        /// <summary>
        /// Holds the stored user name when logged in, or placeholder text otherwise. The
        /// constructor, ViewAppearing, the "Mine" handler, sign-out and GetUserProfile all write
        /// it.
        /// </summary>
        public string UserName
        {
            get => _userName;
            set => SetProperty(ref _userName, value);
        }

        public string _userImage;
        /// <summary>
        /// Holds either a CDN URL made by ImageCDNHelper from the stored avatar path, or the local
        /// asset name "default_user".
        /// </summary>
        public string UserImage
        {
            get => _userImage;
            set => SetProperty(ref _userImage, value);
        }

        private string _appVersion;
        /// <summary>
        /// Set in LoadUserData as "v" plus the device's current version, so "2.3.1" shows as
        /// "v2.3.1".
        /// </summary>
        public string AppVersion
        {
            get => _appVersion;
            set => SetProperty(ref _appVersion, value);
        }

        private bool _hasLogined;
        /// <summary>
        /// A bindable copy of AppSettings.HasLogined, refreshed only when LoadUserData runs.
        /// </summary>
        public bool HasLogined
        {
            get => _hasLogined;
            set => SetProperty(ref _hasLogined, value);
        }

        private bool _enabledPay;
        public bool EnabledPay
        {
            get => _enabledPay;
            set => SetProperty(ref _enabledPay, value);
        }

        private double _balance;
        /// <summary>
        /// Kept in display units: GetBalance divides the raw wallet value by 100.0, so 1250 becomes
        /// 12.5.
        /// </summary>
        public double Balance
        {
            get => _balance;
            set => SetProperty(ref _balance, value);
        }

        private MvxObservableCollection<MenuModel> _menu;
        /// <summary>
        /// Stays null until the first "Mine" message. Rows with Id -1 act as group breaks: they
        /// pass the login guard and match no case, so tapping them does nothing.
        /// </summary>
        public MvxObservableCollection<MenuModel> Menus
        {
            get => _menu;
            set => SetProperty(ref _menu, value);
        }

        /// <summary>
        /// Picks one login route: it does nothing if already logged in, prefers a cached
        /// third-party provider list when that feature is on, and otherwise chooses by app code.
        /// </summary>
        public IMvxCommand LoginCommand
        {
            get => new MvxCommand(async () =>
            {
                if (AppConstants.AppSettings.HasLogined) return;

                // 尝试获取第三方登陆provders
                if (AppConstants.AppSettings.EnableThirdPartyLogin)
                {
                    // A missing or empty provider list falls through to the app-code based login
                    // pages below.
                    var providers = Barrel.Current.Get<List<ThirdPartyDto>>("ProvidersKey");
                    if (providers != null && providers.Count > 0)
                    {
                        await AppConstants.NavigationService.Navigate<LoginByThirdPartyViewModel, List<ThirdPartyDto>>(providers);
                        return;
                    }
                }

                // Melmedex builds log in by code; every other app code uses the standard login
                // page.
                if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Melmedex)
                    await AppConstants.NavigationService.Navigate<LoginByCodeViewModel>();
                else
                    await AppConstants.NavigationService.Navigate<LoginViewModel>();
            });
        }

        /// <summary>
        /// After the user confirms, there are two paths. White-label apps stay usable anonymously
        /// by resetting the profile and fetching a tenant token. All other apps wipe the cache and
        /// settings and return to the index page.
        /// </summary>
        public IMvxCommand SignOutCommand
        {
            get => new MvxCommand(async () =>
            {
                // If the user cancels, ConfirmAsync gives false and nothing is changed.
                var IsCommitSignOut = await UserDialogs.Instance.ConfirmAsync("是否退出登录?", null, TranslationHelper.Translate("OK"), "取消");
                if (!IsCommitSignOut)
                    return;

                if (AppConstants.AppTemplate.IsWhiteLabelApp)
                {
                    UserImage = "default_user";
                    UserName = "点击登录";
                    AppConstants.AppSettings.ClearSignupTable();
                    AppConstants.IsNewUser = false;

                    UserDialogsHelper.ShowLoading();
                    // The loading indicator wraps only the token request. A failed request sets
                    // AccountToken to null, so the user's old token is not kept.
                    var result = await accountService.GetTenantTokenAsync();
                    UserDialogsHelper.HideLoading();
                    if (result.Success)
                    {
                        AppConstants.AppSettings.AccountToken = result.Result.Token;
                    }
                    else
                    {
                        AppConstants.AppSettings.AccountToken = null;
                    }
                    // Re-syncs HasLogined, EnabledPay and the switch state after the reset. It is
                    // not awaited, so the command goes on to the Velmenix navigation at once.
                    LoadUserData();
                    if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
                    {
                         navigationService.Navigate<LoginByThirdPartyViewModel>();
                    }
                    return;
                }

                // Unregisters push first, then empties every Barrel entry, including the providers
                // and the exclusive playlist, and clears all stored settings before the user
                // fields are reset.
                pushService.UnRegister();
                Barrel.Current.EmptyAll();
                CrossSettings.Current.Clear();
                // The chained assignment sets both bound properties to null, which raises a
                // notification for each.
                UserName = UserImage = null;
                AppConstants.AppSettings.IsFirstLogin = false;
                AppConstants.IsNewUser = false;
                await navigationService.Navigate<TelvalinIndexViewModel>();
            });
        }

        /// <summary>
        /// Cached after its first read, so the bound list keeps one command instance.
        /// </summary>
        private IMvxCommand<MenuModel> _settingSelectedCommand;
        public IMvxCommand<MenuModel> SettingSelectedCommand
        {
            get => _settingSelectedCommand ?? (_settingSelectedCommand = new MvxCommand<MenuModel>(model =>
            {
                if (model == null) return;
                // These Ids need a login; without one the user gets the login prompt and nothing
                // else happens. Ids not listed here run anonymously, such as Scan, ShowPoster, the
                // three switches, the version check, help, the agreements, downloads, the AI
                // assistant and the exclusive playlist.
                if (!AppConstants.AppSettings.HasLogined && (
                    model.Id == (int)MenuEnum.Collection || model.Id == (int)MenuEnum.History ||
                    model.Id == (int)MenuEnum.MyQuestion || model.Id == (int)MenuEnum.Anwser ||
                    model.Id == (int)MenuEnum.MemberShip || model.Id == (int)MenuEnum.MyOrders ||
                    model.Id == (int)MenuEnum.UpdatePwd || model.Id == (int)MenuEnum.MyMessage ||
                    model.Id == (int)MenuEnum.ToRecharge || model.Id == (int)MenuEnum.Upload ||
                    model.Id == (int)MenuEnum.MyLive || model.Id == (int)MenuEnum.UserQuestion))
                {
                    CommonHelper.Login("请先登录");
                    return;
                }

                switch (model.Id)
                {
                    case (int)MenuEnum.Collection:
                        //跳转收藏视频
                        navigationService.Navigate<MineVideoFavoriteViewModel>();
                        break;
                    case (int)MenuEnum.History:
                        //跳转播放历史
                        navigationService.Navigate<MineVideoHistoryViewModel>();
                        break;
                    case (int)MenuEnum.MyQuestion:
                        navigationService.Navigate<MineQuestionViewModel>();
                        break;
                    case (int)MenuEnum.Anwser:
                        navigationService.Navigate<MineAnswerViewModel>();
                        break;
                    // On Android this compares System.Version values: current "1.2.0" against
                    // latest "1.3.0" gives CompareTo < 0, so with a download link set the update
                    // page opens. A version string that Version cannot parse (null, empty or
                    // non-numeric) throws, and the catch shows the same "already latest" toast.
                    case (int)MenuEnum.ChangeVersion:
                        if (Device.RuntimePlatform == Device.Android)
                        {
                            try
                            {
                                var currentVersion = new Version(AppConstants.DeviceService.CurrentVersion);
                                var latest = new Version(AppConstants.AppSettings.AndroidLatestVersion);
                                if (currentVersion.CompareTo(latest) < 0 && !string.IsNullOrEmpty(AppConstants.AppSettings.TenantDroidAppLink))
                                {
                                    navigationService.Navigate<MineUpdateAppViewModel>();
                                }
                                else
                                {
                                    UserDialogsHelper.ShowToast("已是最新版本", ToastPosition.Top);
                                }
                            }
                            catch
                            {
                                UserDialogsHelper.ShowToast("已是最新版本", ToastPosition.Top);
                            }
                        }
                        else
                        {
                            // On other platforms it passes the template's AppId to
                            // DeviceService.OpenUrl.
                            AppConstants.DeviceService.OpenUrl(AppConstants.AppTemplate.AppId);
                        }
                        break;
                    // Opens a fixed page for each known app code; any other app code makes the
                    // Help row do nothing.
                    case (int)MenuEnum.Help:
                        // 跳转应用帮助
                        if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
                        {
                            WebViewHelper.OpenLink("https://www.customer-a.example/CN/01.aspx");
                        }
                        else if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Telvalin)
                        {
                            WebViewHelper.OpenLink("https://www.vendor.example");
                        }
                        else if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Jallara)
                        {
                            WebViewHelper.OpenLink("http://www.customer-b.example/");
                        }
                        else if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Melmedex)
                        {
                            WebViewHelper.OpenLink("https://www.customer-c.example/zh-cn/about");
                        }
                        break;
                    case (int)MenuEnum.Scan:
                        ScanCode();
                        break;
                    case (int)MenuEnum.VideoChange:
                        // Uses the exclusiveModel field that LoadUserData reads from the Barrel or
                        // ScanCode fills after a scan.
                        navigationService.Navigate<VideoSectionViewModel, ExclusiveModel>(exclusiveModel);
                        break;
                    case (int)MenuEnum.MyOrders:
                        navigationService.Navigate<PayOrderListViewModel>();
                        break;
                    case (int)MenuEnum.UpdatePwd:
                        // Sets IsVerficate to 2 before navigating, so the setting is already
                        // stored when RegisterViewModel starts.
                        AppConstants.AppSettings.IsVerficate = 2;
                        navigationService.Navigate<RegisterViewModel>();
                        break;
                    case (int)MenuEnum.PlayBackgroud:
                        // Each switch row flips the stored setting and then mirrors it in the row
                        // icon. RightIcon notifies, so the row redraws without rebuilding Menus.
                        AppConstants.AppSettings.EnableBackgroundPlay = !AppConstants.AppSettings.EnableBackgroundPlay;
                        model.RightIcon = AppConstants.AppSettings.EnableBackgroundPlay ? "switch_open" : "switch_close";
                        break;
                    case (int)MenuEnum.PlayHover:
                        AppConstants.AppSettings.EnabledFloatinPlay = !AppConstants.AppSettings.EnabledFloatinPlay;
                        model.RightIcon = AppConstants.AppSettings.EnabledFloatinPlay ? "switch_open" : "switch_close";
                        break;
                    case (int)MenuEnum.ContentRecommendation:
                        AppConstants.AppSettings.EnableContentRecommendation = !AppConstants.AppSettings.EnableContentRecommendation;
                        model.RightIcon = AppConstants.AppSettings.EnableContentRecommendation ? "switch_open" : "switch_close";
                        break;
                    case (int)MenuEnum.ShowPoster:
                        navigationService.Navigate<PosterViewModel>();
                        break;
                    case (int)MenuEnum.MyMessage:
                        navigationService.Navigate<MineMessageViewModel>();
                        break;
                    case (int)MenuEnum.ToRecharge: //充点
                        // Reuses the recharge command; reading the property builds a new
                        // MvxCommand each time.
                        ToRechargeCommand?.Execute(null);
                        break;
                    case (int)MenuEnum.Upload:
                        navigationService.Navigate<UploadVideoListViewModel>();
                        break;
                    case (int)MenuEnum.MyLive:
                        // Opens the speaker page for the logged-in user by passing the stored
                        // UserId as the speaker Id.
                        navigationService.Navigate<SpeakerDetailViewModel, SpeakerModel>(new SpeakerModel() { Id = AppConstants.AppSettings.UserId });
                        break;
                    case (int)MenuEnum.MyAiAssistant:
                        navigationService.Navigate<MineBotViewModel>();
                        break;
                    case (int)MenuEnum.ServiceAgreement: //用户协议
                        // IsPDF comes from a case-insensitive check on the URL's ending, so
                        // ".../Terms.PDF" gives true. Title reuses the row's label.
                        navigationService.Navigate<WebContentViewModel, WebContentModel>(new WebContentModel
                        {
                            Title = model.Menu,
                            IsPDF = AppConstants.AppTemplate.UserArgeenmentUrl.ToLower().EndsWith(".pdf"),
                            WebUrl = AppConstants.AppTemplate.UserArgeenmentUrl
                        });
                        break;
                    case (int)MenuEnum.PrivacyAgreement: //隐私协议
                        // Built the same way as the service agreement, but from
                        // PrivacyArgeenmentUrl.
                        navigationService.Navigate<WebContentViewModel, WebContentModel>(new WebContentModel
                        {
                            Title = model.Menu,
                            IsPDF = AppConstants.AppTemplate.PrivacyArgeenmentUrl.ToLower().EndsWith(".pdf"),
                            WebUrl = AppConstants.AppTemplate.PrivacyArgeenmentUrl
                        });
                        break;
                    case (int)MenuEnum.DeleteAccount://注销账户
                        navigationService.Navigate<DeleteAccountViewModel>();
                        break;
                    case (int)MenuEnum.MyDownload:
                        navigationService.Navigate<DownloadListViewModel>();
                        break;
                    case (int)MenuEnum.UserQuestion:
                        navigationService.Navigate<AskMeQuestionViewModel>();
                        break;
                }
            }));
        }

        /// <summary>
        /// Opens the profile page only when logged in; otherwise it shows the login prompt and
        /// stops.
        /// </summary>
        public IMvxCommand ToMineProfileCommand
        {
            get => new MvxCommand(async () =>
            {
                if (!AppConstants.AppSettings.HasLogined)
                {
                    CommonHelper.Login("请先登录");
                    return;
                }
                navigationService.Navigate<MineProfileViewModel>();
            });
        }

        public IMvxCommand ToRechargeCommand
        {
            get => new MvxCommand(() =>
            {
                navigationService.Navigate<PayRechargeViewModel>();
            });
        }

        public IMvxCommand ToVIPCommand
        {
            get => new MvxCommand(() =>
            {
                UserDialogsHelper.ShowToast("正在建设中...");
            });
        }

        /// <summary>
        /// Computed once in the constructor as screen width in device-independent units × 303 /
        /// 750. For example, 1080 px at density 3 gives 360 × 303 / 750 = 145.44.
        /// </summary>
        public double TopHeight { get; set; }

        #endregion

        /// <summary>
        /// These two fields remember the switch values last shown. The "Mine" handler compares them
        /// with the settings to see if a switch changed elsewhere.
        /// </summary>
        private bool enableBackgroundPlay;
        private bool enabledFloatinPlay;
        /// <summary>
        /// Holds the exclusive playlist used by the VideoChange row; it is filled from the Barrel
        /// or by a scan.
        /// </summary>
        private ExclusiveModel exclusiveModel;

        private readonly IPushService pushService;
        private readonly IWalletService walletService;
        private readonly IAccountService accountService;
        private readonly IMvxNavigationService navigationService;

        /// <summary>
        /// Resolves services, sets up header values, subscribes to the "Mine" message and sets the
        /// first name and avatar. Menus is not built here.
        /// </summary>
        public MineViewModel()
        {
            pushService = Mvx.IoCProvider.Resolve<IPushService>();
            walletService = Mvx.IoCProvider.Resolve<IWalletService>();
            accountService = Mvx.IoCProvider.Resolve<IAccountService>();
            navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();

            StatusBarHeight = AppConstants.DeviceService.StatusBarHeight;
            // Screen width divided by density gives the width in device-independent units, which
            // the 303 / 750 ratio then scales.
            TopHeight = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density * 303 / 750;

            if (AppConstants.AppTemplate.ShowTitleText)
            {
                // Uses the tenant logo and display name when they are set. Otherwise it falls back
                // to the local "logo" asset and the template's app name.
                TImage = AppConstants.AppSettings.TenantLogoUrl ?? "logo";
                TName = AppConstants.AppSettings.TenantDisplayName ?? AppConstants.AppTemplate.AppName;
            }
            else
            {
                TImage = "logo";
            }

            // Unsubscribing first leaves this instance with at most one "Mine" handler.
            MessagingCenter.Unsubscribe<RootViewModel>(this, "Mine");
            // The first message builds Menus and loads user data. Every message then refreshes the
            // switch icons and the name and avatar.
            MessagingCenter.Subscribe<RootViewModel>(this, "Mine", async send =>
            {
                #region loadData

                if (Menus is null)
                {
                    // 为了自适应Android滑动
                    if (Device.RuntimePlatform == Device.Android)
                    {
                        await Task.Delay(100);
                    };
                    // The list starts with a break row at index 0, so the exclusive playlist row
                    // inserted at index 1 always lands right after it.
                    var menus = new List<MenuModel>() { new MenuModel { Id = -1 } };

                    menus.Add(new MenuModel() { Id = (int)MenuEnum.Scan, Icon = "mine_scan", Menu = "扫一扫" });
                    if (AppConstants.AppSettings.EnableShowPoster)
                    {
                        menus.Add(new MenuModel() { Id = (int)MenuEnum.ShowPoster, Icon = "mine_show", Menu = "秀一秀" });
                    }
                    menus.Add(new MenuModel { Id = -1 });

                    if (AppConstants.AppTemplate.ShowUploadVideoMenu)
                    {
                        menus.Add(new MenuModel() { Id = (int)MenuEnum.Upload, Icon = "upload", Menu = "上传视频" });
                    }

                    menus.AddRange(new List<MenuModel> {
                        new MenuModel() { Id = (int)MenuEnum.MyMessage, Icon = "mine_message", Menu = "我的消息" },
                        new MenuModel() { Id = (int)MenuEnum.History, Icon = "mine_history", Menu = "观看历史" },
                        new MenuModel() { Id = (int)MenuEnum.Collection, Icon = "mine_collect", Menu = "收藏视频" },
                        new MenuModel() { Id = (int)MenuEnum.MyQuestion, Icon = "mine_question", Menu = "我的提问" },
                    });
                    // IsSpeaker is read only when the list is built. A later profile update that
                    // changes it does not add or remove these rows until Menus is built again.
                    if (AppConstants.AppSettings.IsSpeaker)
                    {
                        menus.Add(new MenuModel() { Id = (int)MenuEnum.UserQuestion, Icon = "mine_question", Menu = "提问我的" });
                    }

                    menus.Add(new MenuModel() { Id = (int)MenuEnum.Anwser, Icon = "mine_answer", Menu = "我的回答" });
                    menus.Add(new MenuModel() { Id = (int)MenuEnum.MyDownload, Icon = "mine_update", Menu = "我的下载" });
                    if (AppConstants.AppSettings.IsSpeaker && AppConstants.AppTemplate.IsEnabledLive)
                    {
                        menus.Add(new MenuModel() { Id = (int)MenuEnum.MyLive, Icon = "mine_live", Menu = "我的直播" });
                    }
                    // AI助手
                    if (!string.IsNullOrEmpty(AppConstants.AppSettings.AIAssistantSecret))
                    {
                        menus.Add(new MenuModel { Id = (int)MenuEnum.MyAiAssistant, Icon = "mine_bot", Menu = "智能助理" });
                    }
                    menus.Add(new MenuModel { Id = -1 });
                    // Accounts logged in through a third party get no change-password row, as the
                    // existing comment notes.
                    if (!AppConstants.AppSettings.IsThirdLogin) // 第三方登录的账户隐藏修改密码
                    {
                        menus.Add(new MenuModel() { Id = (int)MenuEnum.UpdatePwd, Icon = "mine_password", Menu = "修改密码" });
                    }
                    menus.AddRange(new List<MenuModel> {
                        new MenuModel() { Id = (int)MenuEnum.PlayBackgroud, Icon = "mine_bgplay", Menu = "后台播放", RightIcon = AppConstants.AppSettings.EnableBackgroundPlay ? "switch_open" : "switch_close" },
                        new MenuModel { Id = (int)MenuEnum.PlayHover, Icon = "mine_suspension" , Menu = "悬浮播放", RightIcon = AppConstants.AppSettings.EnabledFloatinPlay ? "switch_open" : "switch_close"  },
                    });
                    if (AppConstants.AppTemplate.AppCode == AppConstants.AppCodeType.Velmenix)
                    {
                        menus.Add(new MenuModel { Id = (int)MenuEnum.ContentRecommendation, Icon = "recommend", Menu = "个性化内容推荐", RightIcon = AppConstants.AppSettings.EnableContentRecommendation ? "switch_open" : "switch_close" });
                    }
                    menus.AddRange(new List<MenuModel> {
                        new MenuModel { Id = -1 },
                        new MenuModel { Id = (int)MenuEnum.ChangeVersion, Icon = "mine_update", Menu = "检查更新" },
                        new MenuModel { Id = (int)MenuEnum.Help, Icon = "mine_advice", Menu = "关于我们"}
                    });
                    // If only the user agreement URL is set, a single combined row is added. If
                    // both URLs are set, there are separate user and privacy rows. If only the
                    // privacy URL is set, only the privacy row appears.
                    if (!string.IsNullOrWhiteSpace(AppConstants.AppTemplate.UserArgeenmentUrl))
                    {
                        if (string.IsNullOrWhiteSpace(AppConstants.AppTemplate.PrivacyArgeenmentUrl))
                        {
                            menus.Add(new MenuModel() { Id = (int)MenuEnum.ServiceAgreement, Icon = "mine_privacy", Menu = "用户&隐私协议" });
                        }
                        else
                        {
                            menus.Add(new MenuModel() { Id = (int)MenuEnum.ServiceAgreement, Icon = "mine_user", Menu = "用户协议" });
                        }
                    };

                    if (!string.IsNullOrWhiteSpace(AppConstants.AppTemplate.PrivacyArgeenmentUrl))
                    {
                        menus.Add(new MenuModel() { Id = (int)MenuEnum.PrivacyAgreement, Icon = "mine_privacy", Menu = "隐私协议" });
                    }

                    // The delete-account row depends on the login state at build time; later
                    // logins or logouts do not add or remove it.
                    if (AppConstants.AppSettings.HasLogined)
                        menus.Add(new MenuModel { Id = (int)MenuEnum.DeleteAccount, Icon = "mine_deleteAccount", Menu = "注销账户" });

                    Menus = new MvxObservableCollection<MenuModel>(menus);

                    // Runs after Menus is assigned because it may insert the exclusive playlist
                    // row into it. It is not awaited, so the refresh below can run before the
                    // profile request returns.
                    LoadUserData();
                }

                #endregion

                #region reloadData
                // The switch rows are always added in the build above, so FirstOrDefault finds
                // them here. The icon changes only when the stored value differs from the value
                // last shown.
                if (enableBackgroundPlay != AppConstants.AppSettings.EnableBackgroundPlay)
                {
                    Menus.Where(x => x.Id == (int)MenuEnum.PlayBackgroud).FirstOrDefault().RightIcon = AppConstants.AppSettings.EnableBackgroundPlay ? "switch_open" : "switch_close";
                    enableBackgroundPlay = AppConstants.AppSettings.EnableBackgroundPlay;
                }
                if (enabledFloatinPlay != AppConstants.AppSettings.EnabledFloatinPlay)
                {
                    Menus.Where(x => x.Id == (int)MenuEnum.PlayHover).FirstOrDefault().RightIcon = AppConstants.AppSettings.EnabledFloatinPlay ? "switch_open" : "switch_close";
                    enabledFloatinPlay = AppConstants.AppSettings.EnabledFloatinPlay;
                }

                UserName = AppConstants.AppSettings.HasLogined ? AppConstants.AppSettings.UserName : "点击登录";
                // When logged in, a null avatar path or a null CDN result both fall back to
                // "default_user". Logged-out users always get the default image.
                UserImage = AppConstants.AppSettings.HasLogined ? ((AppConstants.AppSettings.UserImage == null ? null : ImageCDNHelper.GetCDNUrl(AppConstants.AppSettings.UserImage, ThumborWidth.AVATAR_MEDIUM)) ?? "default_user") : "default_user";
                #endregion
            });

            // A null stored name falls back to the "not set" text. The avatar is set only for
            // logged-in users; otherwise UserImage stays null until the first "Mine" message.
            UserName = !AppConstants.AppSettings.HasLogined ? "点击登录" : (AppConstants.AppSettings.UserName ?? "未设置");
            if (AppConstants.AppSettings.HasLogined)
                UserImage = (AppConstants.AppSettings.UserImage == null ? null : ImageCDNHelper.GetCDNUrl(AppConstants.AppSettings.UserImage, ThumborWidth.AVATAR_MEDIUM)) ?? "default_user";

        }

        /// <summary>
        /// Updates only the name on each appearance. Unlike the constructor, this also treats an
        /// empty name as not set.
        /// </summary>
        public override void ViewAppearing()
        {
            if (!AppConstants.AppSettings.HasLogined)
            {
                UserName = "点击登录";
            }
            else
            {
                var name = AppConstants.AppSettings.UserName;
                if (string.IsNullOrEmpty(name))
                {
                    name = "未设置";
                }
                UserName = name;
            };
        }

        #region CustomMethod

        /// <summary>
        /// Copies the pay, login and switch flags from settings, and re-seeds the last-shown switch
        /// values so the next refresh does not redraw them. It inserts the cached exclusive
        /// playlist row if that entry exists and has not expired. It then loads the profile only
        /// when online and logged in.
        /// </summary>
        private async Task LoadUserData()
        {
            EnabledPay = AppConstants.AppSettings.EnabledPay;
            HasLogined = AppConstants.AppSettings.HasLogined;
            enabledFloatinPlay = AppConstants.AppSettings.EnabledFloatinPlay;
            enableBackgroundPlay = AppConstants.AppSettings.EnableBackgroundPlay;
            AppVersion = $"v{AppConstants.DeviceService.CurrentVersion}";

            //添加专属视频
            if (Barrel.Current.Exists("Exclusive") && !Barrel.Current.IsExpired("Exclusive"))
            {
                exclusiveModel = Barrel.Current.Get<ExclusiveModel>("Exclusive");
                Menus.Insert(1, new MenuModel { Id = (int)MenuEnum.VideoChange, Icon = "azure", Menu = exclusiveModel.PlaylistName });
            }

            // When offline it shows an alert and returns before the profile step, so IsMemberShip
            // keeps its previous value.
            if (!ConnectivityHelper.IsConnected)
            {
                UserDialogsHelper.ShowAlert("网络无法连接, 请稍后重试");
                return;
            }

            if (AppConstants.AppSettings.HasLogined)
            {
                await GetUserProfile();
            }
            else
            {
                // Logged-out users are never shown as members.
                IsMemberShip = false;
            };

        }


        private bool _isMemberShip;
        public bool IsMemberShip
        {
            get => _isMemberShip;
            set => SetProperty(ref _isMemberShip, value);
        }
        /// <summary>
        /// On success it copies the profile fields into settings and updates the bound name, avatar
        /// and membership. A failure whose ErrorDto asks for sign-out sends the user to the login
        /// prompt. A null result changes nothing.
        /// </summary>
        private async Task GetUserProfile()
        {
            var result = await accountService.GetUserProfileAsync();

            if (result != null && result.Success)
            {
                AppConstants.AppSettings.Email = result.Result.Email;
                AppConstants.AppSettings.UserImage = result.Result.AvatarUrl;
                AppConstants.AppSettings.Department = result.Result.Department;
                AppConstants.AppSettings.Title = result.Result.Title;
                AppConstants.AppSettings.Phone = result.Result.Phone;
                AppConstants.AppSettings.IsSpeaker = result.Result.IsSpeaker;
                // The chained assignment stores the name in settings and updates the bound
                // UserName in one step.
                UserName = AppConstants.AppSettings.UserName = result.Result.Name;
                UserImage = (result.Result.AvatarUrl == null ? null : ImageCDNHelper.GetCDNUrl(result.Result.AvatarUrl, ThumborWidth.AVATAR_MEDIUM)) ?? "default_user";
                IsMemberShip = result.Result.IsMembership;
            }
            else if (result != null && result.ErrorDto.SignOut)
                await CommonHelper.Login("请先登录");
        }

        /// <summary> 扫描二维码 </summary>
        private async void ScanCode()
        {
            // Checks the camera permission, asking for it if needed, then scans. It treats text
            // starting with the in-app link prefix as a link and rejects anything else.
            try
            {
                var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
                if (status != PermissionStatus.Granted)
                {
                    // The explanation alert is awaited before the system request, so the two
                    // dialogs never overlap.
                    if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera))
                    {
                        await UserDialogsHelper.ShowAlertAsync("扫一扫需要访问相机权限");
                    }
                    var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);
                    // If the request result has no camera entry, status keeps the value from the
                    // first check.
                    if (results.ContainsKey(Permission.Camera))
                        status = results[Permission.Camera];
                }

                if (status == PermissionStatus.Granted)
                {
                    string scanResults = await AppConstants.DeviceService.ScanAsync();

                    if (string.IsNullOrWhiteSpace(scanResults))
                    {
                        UserDialogsHelper.ShowAlert("扫码失败, 请重新扫描");
                        return;
                    }

                    // Only the scanned text is lowercased, so matching depends on InAppLink being
                    // lowercase itself.
                    if (scanResults.ToLower().StartsWith(AppConstants.AppTemplate.InAppLink))
                    {
                        string[] splits = scanResults.Split('/');

                        if (splits.Length < 6)
                        {
                            InAppLinkHelper.OpenAppLink(scanResults);
                            return;
                        }

                        if (splits[5].Contains("playlists"))
                        {
                            // Splitting "playlists?x=ORI&y=NAME" on '=' gives "playlists?x",
                            // "ORI&y" and "NAME". The origin is the text before '&' in the second
                            // part, here "ORI", and the third part is the name. With fewer than 3
                            // parts nothing happens.
                            var id = splits[5].Split('=');

                            if (id.Length >= 3)
                            {
                                exclusiveModel = new ExclusiveModel
                                {
                                    PlaylistId = splits[4],
                                    Origin = id[1].Split('&')[0],
                                    PlaylistName = id[2]
                                };

                                // Removes any earlier playlist row before inserting the new one at
                                // index 1, so only one VideoChange row is shown.
                                var headermodel = Menus.Where(x => x.Id == (int)MenuEnum.VideoChange).FirstOrDefault();
                                if (headermodel != null)
                                    Menus.Remove(headermodel);

                                Menus.Insert(1, new MenuModel { Id = (int)MenuEnum.VideoChange, Icon = "azure", Menu = exclusiveModel.PlaylistName });


                                // Caches the playlist for 365 days, so LoadUserData restores the
                                // row on later builds until it expires or sign-out empties the
                                // Barrel.
                                Barrel.Current.Add("Exclusive", exclusiveModel, TimeSpan.FromDays(365));
                                await navigationService.Navigate<VideoSectionViewModel, ExclusiveModel>(exclusiveModel);
                            }
                        }

                    }
                    else
                    {
                        // Waits 500 ms before the invalid-code alert.
                        await Task.Delay(500);
                        UserDialogsHelper.ShowAlert("当前二维码无效, 请选择有效二维码进行扫描!");
                    }
                }
                else if (status != PermissionStatus.Unknown)
                {
                    await UserDialogsHelper.ShowAlertAsync(AppConstants.AppTemplate.CameraPermissionAlertMessage, "无法打开摄像头", "好");
                }

            }
            catch (Exception e)
            {
                // Any exception in the flow is reported to App Center Crashes and replaced by a
                // generic alert.
                Crashes.TrackError(e);
                await UserDialogsHelper.ShowAlertAsync("未知错误, 请稍后重试");
            }
        }

        /// <summary>
        /// Does nothing when logged out. On success it converts the raw value to points and
        /// rewrites the recharge row's label, so 1250 shows as 12.5. Single needs exactly one
        /// ToRecharge row in Menus.
        /// </summary>
        private async Task GetBalance()
        {
            if (!AppConstants.AppSettings.HasLogined) return;
            var result = await walletService.GetBalance();
            if (result.Success)
            {
                Balance = result.Result / 100.0;

                var balanceModel = Menus.Single(x => x.Id == (int)MenuEnum.ToRecharge);
                balanceModel.Menu = $"账户余额:{Balance}点数";
            }
            else if (result.ErrorDto.SignOut)
            {
                await CommonHelper.Login("请先登录");
            }
        }

        #endregion

        /// <summary>
        /// One row of the account menu. Id picks the action in SettingSelectedCommand, and -1 marks
        /// a break row. Menu and RightIcon raise change notification, so label and switch updates
        /// redraw the row.
        /// </summary>
        public class MenuModel : MvxNotifyPropertyChanged
        {
            public int Id { get; set; }
            public string Icon { get; set; }
            private string _menu;
            public string Menu
            {
                get => _menu;
                set => SetProperty(ref _menu, value);
            }
            /// <summary>
            /// Rows show a "more" arrow by default; switch rows replace it with "switch_open" or
            /// "switch_close".
            /// </summary>
            private string _rightIcon = "arrow_more";
            public string RightIcon
            {
                get => _rightIcon;
                set => SetProperty(ref _rightIcon, value);
            }
        }
    }
}
