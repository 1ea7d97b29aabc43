// Stand-in for the WeChat OpenSDK binding (Com.Tencent.MM.Opensdk.*): the pay request and the API
// object the app's head (013 PayService) uses. Plain: no WeChat app is reached; SendReq answers
// false (not sent), as when WeChat is not installed. Calls are recorded in Java.Interop.JniRuntimeLog.
using System;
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
}

namespace Com.Tencent.MM.Opensdk.Openapi
{
    [Register("com/tencent/mm/opensdk/openapi/IWXAPI", "", "Com.Tencent.MM.Opensdk.Openapi.IWXAPIInvoker")]
    public partial interface IWXAPI : IJavaObject, IJavaPeerable
    {
        bool RegisterApp(string? appId);

        bool SendReq(Com.Tencent.MM.Opensdk.Modelbase.BaseReq? req);

        bool IsWXAppInstalled { get; }
    }

    [Register("com/tencent/mm/opensdk/openapi/IWXAPI", DoNotGenerateAcw = true)]
    internal partial class IWXAPIInvoker : Java.Lang.Object, IWXAPI
    {
        public IWXAPIInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public bool RegisterApp(string? appId) => J.Bool(this, "registerApp", appId);

        public bool SendReq(Com.Tencent.MM.Opensdk.Modelbase.BaseReq? req) => J.Bool(this, "sendReq", req);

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
