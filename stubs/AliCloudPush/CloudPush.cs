// Stand-in for the core Alibaba CloudPush Android SDK binding (Com.Alibaba.Sdk.Android.Push.*): the
// push service, the message receiver and pop-up activity bases and the vendor channel registers
// that part 002 does not bind. Plain: nothing registers with a push server, no message arrives, no
// callback is called; calls are recorded in Java.Interop.JniRuntimeLog.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Com.Alibaba.Sdk.Android.Push
{
    [Register("com/alibaba/sdk/android/push/CommonCallback", "", "Com.Alibaba.Sdk.Android.Push.ICommonCallbackInvoker")]
    public partial interface ICommonCallback : IJavaObject, IJavaPeerable
    {
        void OnFailed(string? p0, string? p1);

        void OnSuccess(string? p0);
    }

    [Register("com/alibaba/sdk/android/push/CommonCallback", DoNotGenerateAcw = true)]
    internal partial class ICommonCallbackInvoker : Java.Lang.Object, ICommonCallback
    {
        public ICommonCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void OnFailed(string? p0, string? p1) => J.Void(this, "onFailed", p0, p1);

        public void OnSuccess(string? p0) => J.Void(this, "onSuccess", p0);
    }

    [Register("com/alibaba/sdk/android/push/ICallback", "", "Com.Alibaba.Sdk.Android.Push.ICallbackInvoker")]
    public partial interface ICallback : IJavaObject, IJavaPeerable
    {
    }

    [Register("com/alibaba/sdk/android/push/ICallback", DoNotGenerateAcw = true)]
    internal partial class ICallbackInvoker : Java.Lang.Object, ICallback
    {
        public ICallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("com/alibaba/sdk/android/push/CloudPushService", "", "Com.Alibaba.Sdk.Android.Push.ICloudPushServiceInvoker")]
    public partial interface ICloudPushService : IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Only registration and tag binding are declared in this stub. The SDK's CloudPushService
        /// has further members, such as getDeviceId and bindAccount, that this interface leaves
        /// out.
        /// </summary>
        void Register(Context? context, ICommonCallback? callback);

        void BindTag(int target, string[]? tags, string? alias, ICommonCallback? callback);

        void UnbindTag(int target, string[]? tags, string? alias, ICommonCallback? callback);
    }

    [Register("com/alibaba/sdk/android/push/CloudPushService", DoNotGenerateAcw = true)]
    internal partial class ICloudPushServiceInvoker : Java.Lang.Object, ICloudPushService
    {
        public ICloudPushServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void Register(Context? context, ICommonCallback? callback) => J.Void(this, "register", context, callback);

        public void BindTag(int target, string[]? tags, string? alias, ICommonCallback? callback) => J.Void(this, "bindTag", target, tags, alias, callback);

        public void UnbindTag(int target, string[]? tags, string? alias, ICommonCallback? callback) => J.Void(this, "unbindTag", target, tags, alias, callback);
    }

    [Register("com/alibaba/sdk/android/push/MessageReceiver", DoNotGenerateAcw = true)]
    public abstract partial class MessageReceiver : BroadcastReceiver
    {
        protected MessageReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected MessageReceiver() { }

        protected virtual void OnMessage(Context? p0, Notification.CPushMessage? p1) { }

        protected virtual void OnNotification(Context? p0, string? p1, string? p2, IDictionary<string, string>? p3) { }

        protected virtual void OnNotificationOpened(Context? p0, string? p1, string? p2, string? p3) { }

        protected virtual void OnNotificationClickedWithNoAction(Context? p0, string? p1, string? p2, string? p3) { }
    }

    [Register("com/alibaba/sdk/android/push/AndroidPopupActivity", DoNotGenerateAcw = true)]
    public abstract partial class AndroidPopupActivity : Activity
    {
        protected AndroidPopupActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected AndroidPopupActivity() { }

        protected abstract void OnSysNoticeOpened(string? p0, string? p1, IDictionary<string, string>? p2);
    }
}

namespace Com.Alibaba.Sdk.Android.Push.Notification
{
    [Register("com/alibaba/sdk/android/push/notification/CPushMessage", DoNotGenerateAcw = true)]
    public partial class CPushMessage : Java.Lang.Object
    {
        protected CPushMessage(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Only the title and content are bound in this stub. The SDK's CPushMessage also carries
        /// other values, such as its message id and app id.
        /// </summary>
        public string? Title => J.Str(this, "getTitle");

        public string? Content => J.Str(this, "getContent");
    }
}

namespace Com.Alibaba.Sdk.Android.Push.Noonesdk
{
    [Register("com/alibaba/sdk/android/push/noonesdk/PushServiceFactory", DoNotGenerateAcw = true)]
    public partial class PushServiceFactory : Java.Lang.Object
    {
        protected PushServiceFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static ICloudPushService? service;

        public static void Init(Context? context) => J.Void(typeof(PushServiceFactory), "init", context);

        /// <summary>
        /// This stub keeps the first service it gets in a static field and returns that one
        /// afterwards. A generated binding calls getCloudPushService through JNI on every read.
        /// </summary>
        public static ICloudPushService CloudPushService => service ??= J.Obj<ICloudPushService>(typeof(PushServiceFactory), "getCloudPushService");
    }
}

namespace Com.Alibaba.Sdk.Android.Push.Register
{
    [Register("com/alibaba/sdk/android/push/register/MiPushRegister", DoNotGenerateAcw = true)]
    public partial class MiPushRegister : Java.Lang.Object
    {
        protected MiPushRegister(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static void Register(Context? context, string? appId, string? appKey) => J.Void(typeof(MiPushRegister), "register", context, appId, appKey);
    }

    [Register("com/alibaba/sdk/android/push/register/SelvabexRegister", DoNotGenerateAcw = true)]
    public partial class SelvabexRegister : Java.Lang.Object
    {
        protected SelvabexRegister(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static void Register(Context? context) => J.Void(typeof(SelvabexRegister), "register", context);
    }
}
