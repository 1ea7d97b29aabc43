using System.Collections.Generic;
using System.Linq;
using Android.App;
using MvxStandardTemplate.Model;
using Plugin.CurrentActivity;

namespace MvxStandardTemplate.Droid.Pages
{
    /// <summary>
    /// The share sheet: lists the share targets and hands the chosen one to
    /// ShareHelper.ShareToPlatform. The ids are the ones ShareToPlatform switches on.
    /// </summary>
    public class DialogBrareFenPage
    {
        public static DialogBrareFenPage Instance { get; } = new DialogBrareFenPage();

        /// <summary>
        /// The mini program is offered only when the model allows it, saving to the album only for
        /// an image share.
        /// </summary>
        public List<PlatformInfo> GetPlatforms(ShareModel shareModel)
        {
            var platforms = new List<PlatformInfo>
            {
                new PlatformInfo { Id = 1, DiaplayName = "微信", Platform = "Wechat" },
                new PlatformInfo { Id = 2, DiaplayName = "朋友圈", Platform = "WechatMoments" },
                new PlatformInfo { Id = 3, DiaplayName = "微博", Platform = "SinaWeibo" },
                new PlatformInfo { Id = 4, DiaplayName = "QQ", Platform = "QQ" },
                new PlatformInfo { Id = 5, DiaplayName = "QQ空间", Platform = "QZone" },
            };
            if (shareModel.AllowShareMiniProgram)
                platforms.Add(new PlatformInfo { Id = 8, DiaplayName = "小程序" });
            if (shareModel.IsShareIamge)
                platforms.Add(new PlatformInfo { Id = 7, DiaplayName = "保存图片" });
            platforms.Add(new PlatformInfo { Id = 9, DiaplayName = "复制链接" });
            platforms.Add(new PlatformInfo { Id = 10, DiaplayName = "更多" });
            return platforms;
        }

        public void ShowDialog(ShareModel shareModel)
        {
            var platforms = GetPlatforms(shareModel);
            new AlertDialog.Builder(CrossCurrentActivity.Current.Activity)
                .SetItems(platforms.Select(x => x.DiaplayName).ToArray(), (sender, e) =>
                {
                    shareModel.SharePlatformId = platforms[e.Which].Id;
                    shareModel.Platform = platforms[e.Which].Platform;
                    ShareHelper.Instance.ShareToPlatform(shareModel);
                })
                .SetNegativeButton("取消", (sender, e) => { })
                .Show();
        }
    }
}
