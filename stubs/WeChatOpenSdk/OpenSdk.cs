// Stand-in for the WeChat OpenSDK binding (Com.Tencent.MM.Opensdk.*): the pay request, its response
// and the API object the app's head (013 PayService, wxapi.WXPayEntryActivity) uses. A billing
// stand-in: no WeChat app is reached and nothing is paid. SendReq answers a pay request as WeChat
// does, by starting the app's <package>.wxapi.WXPayEntryActivity with the response, which is always
// unpaid (the user cancelled); HandleIntent hands that response to the activity. Calls are recorded
// in Java.Interop.JniRuntimeLog.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Com.Tencent.MM.Opensdk.Modelbase
{
    [Register("com/tencent/mm/opensdk/modelbase/BaseReq", DoNotGenerateAcw = true)]
    public abstract partial class BaseReq : Java.Lang.Object
    {
        protected BaseReq(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected BaseReq() { }
    }

    [Register("com/tencent/mm/opensdk/modelbase/BaseResp", DoNotGenerateAcw = true)]
    public abstract partial class BaseResp : Java.Lang.Object
    {
        protected BaseResp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected BaseResp() { }

        public int ErrCode { get; set; }

        /// <summary>The request's command (ConstantsAPI).</summary>
        public abstract int Type { get; }
    }
}

namespace Com.Tencent.MM.Opensdk.Constants
{
    public static partial class ConstantsAPI
    {
        public const int CommandPayByWx = 5;
    }
}

namespace Com.Tencent.MM.Opensdk.Modelpay
{
    [Register("com/tencent/mm/opensdk/modelpay/PayReq", DoNotGenerateAcw = true)]
    public partial class PayReq : Com.Tencent.MM.Opensdk.Modelbase.BaseReq
    {
        protected PayReq(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PayReq() { }

        public string? AppId { get; set; }
        public string? PartnerId { get; set; }
        public string? PrepayId { get; set; }
        public string? PackageValue { get; set; }
        public string? NonceStr { get; set; }
        public string? TimeStamp { get; set; }
        public string? Sign { get; set; }
    }

    [Register("com/tencent/mm/opensdk/modelpay/PayResp", DoNotGenerateAcw = true)]
    public partial class PayResp : Com.Tencent.MM.Opensdk.Modelbase.BaseResp
    {
        protected PayResp(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PayResp() { }

        public override int Type => Com.Tencent.MM.Opensdk.Constants.ConstantsAPI.CommandPayByWx;
    }
}

namespace Com.Tencent.MM.Opensdk.Openapi
{
    [Register("com/tencent/mm/opensdk/openapi/IWXAPI", "", "Com.Tencent.MM.Opensdk.Openapi.IWXAPIInvoker")]
    public partial interface IWXAPI : IJavaObject, IJavaPeerable
    {
        bool RegisterApp(string? appId);

        bool SendReq(Com.Tencent.MM.Opensdk.Modelbase.BaseReq? req);

        bool HandleIntent(Intent? intent, IWXAPIEventHandler? handler);

        bool IsWXAppInstalled { get; }
    }

    [Register("com/tencent/mm/opensdk/openapi/IWXAPIEventHandler")]
    public partial interface IWXAPIEventHandler : IJavaObject, IJavaPeerable
    {
        void OnReq(Com.Tencent.MM.Opensdk.Modelbase.BaseReq? req);

        void OnResp(Com.Tencent.MM.Opensdk.Modelbase.BaseResp? resp);
    }

    [Register("com/tencent/mm/opensdk/openapi/IWXAPI", DoNotGenerateAcw = true)]
    internal partial class IWXAPIInvoker : Java.Lang.Object, IWXAPI
    {
        public IWXAPIInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public bool RegisterApp(string? appId) => J.Bool(this, "registerApp", appId);

        // The response as it travels in the intent that starts the app's entry activity.
        const string PayErrCode = "wechat.pay.errcode";
        // WeChat's error code for a request the user cancelled.
        const int ErrUserCancel = -2;

        /// <summary>A pay request is answered unpaid (cancelled) through the app's entry activity; false when the app has none.</summary>
        public bool SendReq(Com.Tencent.MM.Opensdk.Modelbase.BaseReq? req)
        {
            J.Bool(this, "sendReq", req);
            if (req is not Com.Tencent.MM.Opensdk.Modelpay.PayReq)
                return false;
            var app = Application.Context;
            var name = app.PackageName + ".wxapi.WXPayEntryActivity";
            var entry = app.GetType().Assembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.Name == name);
            if (entry == null)
                return false;
            app.StartActivity(new Intent(app, entry).PutExtra(PayErrCode, ErrUserCancel));
            return true;
        }

        /// <summary>Hands the pay response the intent carries to the handler; false for another intent.</summary>
        public bool HandleIntent(Intent? intent, IWXAPIEventHandler? handler)
        {
            J.Bool(this, "handleIntent", intent, handler);
            if (intent == null || !intent.HasExtra(PayErrCode))
                return false;
            handler?.OnResp(new Com.Tencent.MM.Opensdk.Modelpay.PayResp { ErrCode = intent.GetIntExtra(PayErrCode, 0) });
            return true;
        }

        public bool IsWXAppInstalled => J.Bool(this, "isWXAppInstalled");
    }

    [Register("com/tencent/mm/opensdk/openapi/WXAPIFactory", DoNotGenerateAcw = true)]
    public partial class WXAPIFactory : Java.Lang.Object
    {
        protected WXAPIFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static IWXAPI CreateWXAPI(Context? context, string? appId) => J.Obj<IWXAPI>(typeof(WXAPIFactory), "createWXAPI", context, appId);
    }
}

namespace Com.Tencent.MM.Opensdk
{
    [Register("com/tencent/mm/opensdk/constants/Build", DoNotGenerateAcw = true)]
    public partial class Build : Java.Lang.Object
    {
        protected Build(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
