/*
 * Handles a tapped push notification delivered through the SDK's popup-activity base class. On the
 * UI thread it reads an optional "Data" and "DataType" pair from the notification extras and
 * starts this app's own launch intent. When data is present, that intent becomes a VIEW deep link.
 * OnCreate only defers to the base.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using MvxStandardTemplate.Model;

namespace MvxStandardTemplate.Droid
{
    /// <summary>
    /// 弹窗模式通知打开Activity。
    /// 使用此Activity来弹出SDK默认Dialog来让用户选择是否打开应用，
    /// 或者开发者如果自行实现弹出框，可以参考此Activity进行重新实现。
    /// </summary>
    [Activity(Theme = "@style/upsdkDlDialog", Exported = true)]
    [Android.Runtime.RegisterAttribute("mvxstandardtemplate.droid.PopupPushActivity")]
    public class PopupPushActivity : Com.Alibaba.Sdk.Android.Push.AndroidPopupActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected override void OnSysNoticeOpened(string p0, string p1, System.Collections.Generic.IDictionary<string, string> p2)
        {
            this.RunOnUiThread(() =>
            {
                string data = null;
                string dataType = null;
                try
                {
                    // A null or empty map leaves both values null, and any exception while reading
                    // the two keys is swallowed; if only the "DataType" read fails, data stays set
                    // and dataType null, so the link becomes InAppLink followed by "/" and data.
                    if (p2 != null && p2.Count > 0)
                    {
                        data = p2["Data"];
                        dataType = p2["DataType"];
                    }
                }
                catch (System.Exception ex)
                {
                }
                var intent = PackageManager.GetLaunchIntentForPackage(Application.Context.PackageName);
                if (data != null)
                {
                    intent.SetAction("android.intent.action.VIEW");
                    intent.SetData(global::Android.Net.Uri.Parse($"{AppConstants.AppTemplate.InAppLink}{dataType}/{data}"));
                }
                StartActivity(intent);
            });
        }
    }
}
