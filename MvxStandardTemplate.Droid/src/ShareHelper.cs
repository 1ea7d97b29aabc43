/*
 * Wraps the ShareSDK one-key share dialog for the app. Share initializes MobSDK on first use
 * unless the app is white-label, then opens the in-app share dialog page. ShareToPlatform maps a
 * numeric platform id onto fields of one reused OnekeyShare, or routes some ids to other actions:
 * raising a save-to-album event, a WeChat mini-program share, copying the link, or a web-view
 * share. The process-wide Instance holds that OnekeyShare, the cached mini-program platform, the
 * init flag and an optional local image name, which switches ids 1 to 6 from link content to
 * sharing that image file.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Com.Mob;
using MvxStandardTemplate.Droid.Pages;
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using Object = Java.Lang.Object;
using Platform = CN.Sharesdk.Framework.Platform;

namespace MvxStandardTemplate.Droid
{
    public class ShareHelper : Java.Lang.Object
    {
        /// <summary>
        /// Set once MobSDK has been initialized by Share, so later calls skip Init and the
        /// policy-grant submission.
        /// </summary>
        bool shareEnabled;
        /// <summary>
        /// Created in the constructor and reused for every share, which is why ShareToPlatform
        /// clears its fields first; stays null if construction threw.
        /// </summary>
        readonly CN.Sharesdk.Onekeyshare.OnekeyShare oks;
        /// <summary>
        /// WeChat platform registered and fetched lazily by ShareToMiniProgram, then reused for
        /// later mini-program shares.
        /// </summary>
        CN.Sharesdk.Framework.Platform platformMiniProgram;
        /// <summary>
        /// Bare file name without directory or extension; ShareImagePath expands it.
        /// </summary>
        private string _imagePath;

        private static ShareHelper _instance;

        public ShareHelper()
        {
            try
            {
                // Exceptions from creating or configuring the share object are swallowed, leaving
                // oks null.
                oks = new CN.Sharesdk.Onekeyshare.OnekeyShare();
                oks.DisableSSOWhenAuthorize();
                oks.SetSilent(true);
            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// Raised by ShareToPlatform with null sender and null args on the Instance object, so
        /// subscribers must attach there.
        /// </summary>
        public event System.EventHandler SaveImageToAlbumHandler;


        public string ShareImagePath
        {
            get
            {
                // A null or empty name yields null, which ShareToPlatform reads as no local image;
                // otherwise the name goes into the external cache directory with a .jpg suffix,
                // e.g. "poster" becomes "<cache>/poster.jpg".
                if (string.IsNullOrEmpty(_imagePath))
                {
                    return null;
                }
                else
                {
                    return Application.Context.ExternalCacheDir.Path + "/" + _imagePath + ".jpg";
                }
            }
            set { _imagePath = value; }
        }

        /// <summary>
        /// 获取单例
        /// </summary>
        /// <value>The instance.</value>
        public static ShareHelper Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ShareHelper();
                return _instance;
            }
        }

        /// <summary>
        /// White-label apps skip SDK setup entirely; others need a configured ShareSdkId, and
        /// without it a toast is shown and no dialog opens.
        /// </summary>
        public void Share(ShareModel shareModel)
        {
            if (!AppConstants.AppTemplate.IsWhiteLabelApp)
            {
                if (string.IsNullOrEmpty(AppConstants.AppSettings.ShareSdkId))
                {
                    Toast.MakeText(Application.Context, "分享初始化失败，请稍后重试", ToastLength.Short).Show();
                    return;
                }
                // Init runs at most once per ShareHelper instance, followed by reporting the
                // privacy policy as granted.
                if (!shareEnabled)
                {
                    shareEnabled = true;
                    MobSDK.Init(Application.Context, AppConstants.AppSettings.ShareSdkId);
                    MobSDK.SubmitPolicyGrantResult(true, null);
                }
            }

            DialogBrareFenPage.Instance.ShowDialog(shareModel);
        }

        /// <summary>
        /// Shares a WeChat mini-program card for a video; a missing or blank tenancy name aborts
        /// with a toast before any platform work.
        /// </summary>
        private void ShareToMiniProgram(ShareModel shareModel)
        {
            var tenancyName = AppConstants.AppTemplate.TenancyName;

            if (string.IsNullOrWhiteSpace(tenancyName))
            {
                UserDialogsHelper.ShowToast("分享失败，请重新登录。");
                return;
            }
            // The WeChat app id and secret are registered under the Wechat platform's Java simple
            // class name only on the first call; the fetched platform is then cached.
            if (platformMiniProgram == null)
            {
                var thirdPartLoginPlatformName = Java.Lang.Class.FromType(typeof(CN.Sharesdk.Wechat.Friends.Wechat)).SimpleName;
                var developInfoWechat = new Dictionary<string, Java.Lang.Object>();
                developInfoWechat.Add("AppId", AppConstants.AppSettings.WechatAppId);
                developInfoWechat.Add("AppSecret", AppConstants.AppSettings.WechatAppSecret);
                CN.Sharesdk.Framework.ShareSDK.SetPlatformDevInfo(thirdPartLoginPlatformName, developInfoWechat);
                platformMiniProgram = CN.Sharesdk.Framework.ShareSDK.GetPlatform(thirdPartLoginPlatformName);
            }
            // 设置分享参数
            CN.Sharesdk.Framework.Platform.ShareParams shareParams2 = new Platform.ShareParams();

            // 一定要设置imageUrl，不能是本地地址，否则无效
            shareParams2.WxMiniProgramType = 0;
            shareParams2.Title = shareModel.ShareTitle;
            shareParams2.ImageUrl = shareModel.ImageUrl;
            shareParams2.ShareType = 11;

            // 设置分享地址
            shareParams2.Url = AppConstants.AppTemplate.ShareLink;

            //// 设置小程序的原始ID
            shareParams2.WxUserName = AppConstants.AppSettings.WechatMiniProgramOriginalId;
            //// 设置小程序路径
            shareParams2.WxPath = $"pages/video/video?scene={shareModel.VideoId}&tenancyName={AppConstants.AppTemplate.TenancyName}&isLiveVideo={shareModel.ShareType == ShareType.Live}&isPortait={shareModel.IsPortraitModel}";
            // The path set above carries the video, tenancy and live flag, with C# formatting the
            // bool as True or False: VideoId 42, tenancy demo and a live share give
            // pages/video/video?scene=42&tenancyName=demo&isLiveVideo=True&isPortait= followed by
            // IsPortraitModel's text.
            platformMiniProgram.Share(shareParams2);
        }


        /// <summary>
        /// Puts the link on the system clipboard as text and confirms with a toast.
        /// </summary>
        private void CopyLink(string link)
        {
            var clipboardManager = (Android.Content.ClipboardManager)Application.Context.GetSystemService(Context.ClipboardService);
            clipboardManager.Text = link;
            Toast.MakeText(Application.Context, "复制成功", ToastLength.Short).Show();
        }

        /// <summary>
        /// Fills the shared OnekeyShare for the chosen id and shows it only when
        /// shareModel.Platform names a target platform.
        /// </summary>
        public void ShareToPlatform(ShareModel shareModel)
        {
            // Clearing every field first stops titles, URLs or image paths from an earlier share
            // on the reused oks leaking into this one.
            oks.Text = null;
            oks.SetTitle(null);
            oks.SetSiteUrl(null);
            oks.SetTitleUrl(null);
            oks.SetUrl(null);
            oks.SetImageUrl(null);
            oks.SetImagePath(null);
            // Id 3 requires the com.sina.weibo package to be present; otherwise a toast is shown
            // and nothing is shared.
            if (shareModel.SharePlatformId == 3)
            {
                //判断是否安装微博客户端
                var installWeibo = UninstallSoftware("com.sina.weibo");
                if (!installWeibo)
                {
                    Toast.MakeText(Application.Context, "目前您的新浪微博版本过低或未安装，需要安装才能使用", ToastLength.Short).Show();
                    return;
                }
            }
            switch (shareModel.SharePlatformId)
            {
                case 1:
                    // For ids 1 to 6 a local image, when set, replaces all text and link content;
                    // otherwise each id fills its own mix of text, title, URL, title URL, site URL
                    // and image URL.
                    if (string.IsNullOrWhiteSpace(ShareImagePath))
                    {
                        oks.Text = shareModel.ShareTitle;
                        oks.SetTitle(shareModel.ShareTitle);
                        oks.SetUrl(shareModel.ShareLink);
                        oks.SetImageUrl(shareModel.ImageUrl);
                    }
                    else
                    {
                        oks.SetImagePath(ShareImagePath);
                    }
                    break;
                case 2:
                    if (string.IsNullOrWhiteSpace(ShareImagePath))
                    {
                        oks.SetTitle(shareModel.ShareTitle);
                        oks.SetUrl(shareModel.ShareLink);
                        oks.SetImageUrl(shareModel.ImageUrl);
                    }
                    else
                    {
                        oks.SetImagePath(ShareImagePath);
                    }
                    break;
                case 3:
                    if (string.IsNullOrWhiteSpace(ShareImagePath))
                    {
                        oks.Text = shareModel.ShareLink;
                        oks.SetImageUrl(shareModel.ImageUrl);
                    }
                    else
                    {
                        oks.SetImagePath(ShareImagePath);
                    }
                    break;
                case 4:
                    if (string.IsNullOrWhiteSpace(ShareImagePath))
                    {
                        oks.Text = shareModel.ShareTitle;
                        oks.SetTitle(shareModel.ShareTitle);
                        oks.SetTitleUrl(shareModel.ShareLink);
                        oks.SetImageUrl(shareModel.ImageUrl);
                    }
                    else
                    {
                        oks.SetImagePath(ShareImagePath);
                    }
                    break;
                case 5:
                    if (string.IsNullOrWhiteSpace(ShareImagePath))
                    {
                        oks.Text = shareModel.ShareTitle;
                        oks.SetTitle(shareModel.ShareTitle);
                        oks.SetTitleUrl(shareModel.ShareLink);
                        oks.SetSiteUrl(shareModel.ShareLink);
                        oks.SetImageUrl(shareModel.ImageUrl);
                    }
                    else
                    {
                        oks.SetImagePath(ShareImagePath);
                    }
                    break;
                case 6:
                    if (string.IsNullOrWhiteSpace(ShareImagePath))
                    {
                        oks.Text = shareModel.ShareLink;
                        oks.SetImageUrl(shareModel.ImageUrl);
                    }
                    else
                    {
                        oks.SetImagePath(ShareImagePath);
                    }
                    break;
                case 7:
                    // Ids 7 to 10 hand off to other actions and return before the Platform check,
                    // so oks is never shown for them.
                    Instance.SaveImageToAlbumHandler?.Invoke(null, null);
                    return;
                case 8:
                    ShareToMiniProgram(shareModel);
                    return;
                case 9:
                    CopyLink(shareModel.ShareLink);
                    return;
                case 10:
                    WebViewHelper.ShareLink(shareModel.ShareLink, null, null);
                    return;
                // Ids 11 and 12 are text-only and ignore ShareImagePath; 11 sends the link as text
                // with a separate title, 12 joins title and link with a space.
                case 11:
                    {
                        oks.Text = shareModel.ShareLink;
                        oks.SetTitle(shareModel.ShareTitle);
                    }
                    break;
                case 12:
                    {
                        oks.Text = shareModel.ShareTitle + " " + shareModel.ShareLink;
                    }
                    break;
            }
            // Unmatched ids fall through with all fields cleared; with an empty Platform nothing
            // is shown, even after fields were filled.
            if (!string.IsNullOrEmpty(shareModel.Platform))
            {
                oks.SetPlatform(shareModel.Platform);
                oks.Show(Application.Context);
            }
        }

        /// <summary>
        /// 判断某一App是否已安装
        /// </summary>
        /// <param name="packageName">应用的包名</param>
        bool UninstallSoftware(string packageName)
        {
            // Returns true when the lookup, made with MatchUninstalledPackages, yields info; any
            // exception from it, as thrown for an unknown package name, gives false.
            try
            {
                var info = Application.Context.PackageManager.GetPackageInfo(packageName, Android.Content.PM.PackageInfoFlags.MatchUninstalledPackages);
                if (info != null)
                {
                    return true;
                }
            }
            catch (System.Exception ex)
            {
            }
            return false;
        }
    }
}
