/*
 * Implements IPayService on Android by passing a pre-order created elsewhere to the payment SDK,
 * while the iOS purchase method does nothing here.
 */
using Android.App;
using Com.Tencent.MM.Opensdk;
using Com.Tencent.MM.Opensdk.Modelpay;
using Com.Tencent.MM.Opensdk.Openapi;
using MvxStandardTemplate.Services;
using System;

namespace MvxStandardTemplate.Droid.Services
{
    public class PayService : IPayService
    {
        public void iOSInAppPurchase(string productId)
        {
        }

        public void WechatPay(WechatPreOrderDto model)
        {
            try
            {
                // The sub app id is used both to create the API object and as the request's AppId.
                // All signing values are copied from the pre-order and none are computed here.
                IWXAPI iwxapi = WXAPIFactory.CreateWXAPI(Application.Context, model.Result.Request.SubAppId);

                PayReq request = new PayReq
                {
                    AppId = model.Result.Request.SubAppId,
                    PartnerId = model.Result.Request.SubMchId,
                    PrepayId = model.Result.Parameter.Prepayid,
                    PackageValue = "Sign=WXPay",
                    NonceStr = model.Result.Parameter.Noncestr,
                    TimeStamp = model.Result.Parameter.Timestamp,
                    Sign = model.Result.Parameter.Sign
                };
                bool sendReqResult = iwxapi.SendReq(request);
            }
            catch (Exception ex)
            {
                // Any failure, including missing parts of the model, is logged rather than passed
                // back to the caller.
                CommonHelper.TrackError(nameof(WechatPay), ex);
            }
        }
    }
}
