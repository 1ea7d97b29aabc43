using Android.App;
using Android.OS;
using Com.Tencent.MM.Opensdk.Constants;
using Com.Tencent.MM.Opensdk.Modelbase;
using Com.Tencent.MM.Opensdk.Openapi;
using Xamarin.Forms;

namespace MvxStandardTemplate.Droid.wxapi
{
    /// <summary>
    /// WeChat answers a pay request (PayService.WechatPay) by starting this activity, found by its
    /// name under the app's package. A pay response sends "Recharge", on which the recharge page asks
    /// the server whether the top-up was paid.
    /// </summary>
    [Activity(Name = "com.quamedex.telvalin.wxapi.WXPayEntryActivity",
              Exported = true)]
    public class WXPayEntryActivity : Activity, IWXAPIEventHandler
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            WXAPIFactory.CreateWXAPI(this, null).HandleIntent(Intent, this);
        }

        public void OnReq(BaseReq req)
        {
        }

        public void OnResp(BaseResp resp)
        {
            if (resp.Type == ConstantsAPI.CommandPayByWx)
            {
                MessagingCenter.Send(App.AppInstance, "Recharge");
            }
            Finish();
        }
    }
}
