// Stand-in for the Tencent TBS (X5) binding (Com.Tencent.Smtt.Sdk): the document reader view and
// the SDK set-up the app's head (013 PdfViewerRenderer) uses. Plain: the X5 core counts as installed
// (InitX5Environment reports it ready to its callback a moment later on the main thread, as once
// loaded) and the reader takes the document types it reads (PreOpen), but no file is opened or
// drawn; the download listener is never called. Calls are recorded in Java.Interop.JniRuntimeLog.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Com.Tencent.Smtt.Sdk
{
    [Register("com/tencent/smtt/sdk/QbSdk", DoNotGenerateAcw = true)]
    public partial class QbSdk : Java.Lang.Object
    {
        protected QbSdk(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static bool DownloadWithoutWifi { get; set; }

        /// <summary>
        /// The settings are dropped and null is recorded in their place, whereas the SDK applies
        /// them before the X5 core is set up.
        /// </summary>
        public static void InitTbsSettings(IDictionary<string, Java.Lang.Object>? settings) => J.Void(typeof(QbSdk), "initTbsSettings", (object?)null);

        public static void SetTbsListener(ITbsListener? listener) => J.Void(typeof(QbSdk), "setTbsListener", listener);

        public static void InitX5Environment(Context? context, IPreInitCallback? callback)
        {
            J.Void(typeof(QbSdk), "initX5Environment", context, callback);
            if (callback != null)
                System.Threading.Tasks.Task.Delay(100).ContinueWith(_ => Android.App.Application.SynchronizationContext.Post(__ =>
                {
                    callback.OnCoreInitFinished();
                    callback.OnViewInitFinished(true);
                }, null));
        }

        public static void Reset(Context? context) => J.Void(typeof(QbSdk), "reset", context);

        [Register("com/tencent/smtt/sdk/QbSdk$PreInitCallback", "", "Com.Tencent.Smtt.Sdk.QbSdk/IPreInitCallbackInvoker")]
        public partial interface IPreInitCallback : IJavaObject, IJavaPeerable
        {
            void OnCoreInitFinished();

            void OnViewInitFinished(bool p0);
        }

        [Register("com/tencent/smtt/sdk/QbSdk$PreInitCallback", DoNotGenerateAcw = true)]
        internal partial class IPreInitCallbackInvoker : Java.Lang.Object, IPreInitCallback
        {
            public IPreInitCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public void OnCoreInitFinished() => J.Void(this, "onCoreInitFinished");

            public void OnViewInitFinished(bool p0) => J.Void(this, "onViewInitFinished", p0);
        }
    }

    [Register("com/tencent/smtt/sdk/TbsListener", "", "Com.Tencent.Smtt.Sdk.ITbsListenerInvoker")]
    public partial interface ITbsListener : IJavaObject, IJavaPeerable
    {
        void OnDownloadFinish(int p0);

        void OnDownloadProgress(int p0);

        void OnInstallFinish(int p0);
    }

    [Register("com/tencent/smtt/sdk/TbsListener", DoNotGenerateAcw = true)]
    internal partial class ITbsListenerInvoker : Java.Lang.Object, ITbsListener
    {
        public ITbsListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void OnDownloadFinish(int p0) => J.Void(this, "onDownloadFinish", p0);

        public void OnDownloadProgress(int p0) => J.Void(this, "onDownloadProgress", p0);

        public void OnInstallFinish(int p0) => J.Void(this, "onInstallFinish", p0);
    }

    [Register("com/tencent/smtt/sdk/TbsDownloader", DoNotGenerateAcw = true)]
    public partial class TbsDownloader : Java.Lang.Object
    {
        protected TbsDownloader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static void StartDownload(Context? context) => J.Void(typeof(TbsDownloader), "startDownload", context);
    }

    [Register("com/tencent/smtt/sdk/TbsReaderView", DoNotGenerateAcw = true)]
    public partial class TbsReaderView : FrameLayout
    {
        protected TbsReaderView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The callback is dropped, so OnCallBackAction never runs here, while the SDK's reader
        /// reports its actions through it.
        /// </summary>
        public TbsReaderView(Context? context, IReaderCallback? callback) : base(context) { }

        static readonly string[] Readable = { "pdf", "doc", "docx", "xls", "xlsx", "ppt", "pptx", "txt", "epub" };

        /// <summary>
        /// The answer comes only from the fixed extension list, matched case-insensitively; a null
        /// or unknown type gives false and p1 does not change the answer, whereas the SDK's answer
        /// depends on its reader plugin being available.
        /// </summary>
        public bool PreOpen(string? type, bool p1)
        {
            J.Bool(this, "preOpen", type, p1);
            return Array.IndexOf(Readable, type?.ToLowerInvariant()) >= 0;
        }

        public void OpenFile(Bundle? bundle) => J.Void(this, "openFile", bundle);

        public void OnStop() => J.Void(this, "onStop");

        [Register("com/tencent/smtt/sdk/TbsReaderView$ReaderCallback", "", "Com.Tencent.Smtt.Sdk.TbsReaderView/IReaderCallbackInvoker")]
        public partial interface IReaderCallback : IJavaObject, IJavaPeerable
        {
            void OnCallBackAction(Java.Lang.Integer p0, Java.Lang.Object p1, Java.Lang.Object p2);
        }

        [Register("com/tencent/smtt/sdk/TbsReaderView$ReaderCallback", DoNotGenerateAcw = true)]
        internal partial class IReaderCallbackInvoker : Java.Lang.Object, IReaderCallback
        {
            public IReaderCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            public void OnCallBackAction(Java.Lang.Integer p0, Java.Lang.Object p1, Java.Lang.Object p2) => J.Void(this, "onCallBackAction", p0, p1, p2);
        }
    }
}
