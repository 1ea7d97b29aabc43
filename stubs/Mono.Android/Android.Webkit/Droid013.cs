// Stand-in for Mono.Android (Android.Webkit): the web view members and types the app's head (013)
// uses. Plain: nothing is loaded, but a page given to LoadUrl (not a javascript: URL) is reported
// finished to the WebViewClient (OnPageFinished, on the main thread), as once it has loaded; calls
// are recorded in Java.Interop.JniRuntimeLog (JniStandIn).
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using J = Java.Interop.JniStandIn;

namespace Android.Webkit
{
    public partial class WebView
    {
        WebViewClient? client;

        public WebView(Context? context) : base(context) { }

        public virtual WebSettings Settings => J.Obj<WebSettings>(this, "getSettings");

        public virtual int ContentHeight => J.Int(this, "getContentHeight");

        public virtual string? Url => J.Str(this, "getUrl");

        public virtual void SetWebViewClient(WebViewClient client)
        {
            this.client = client;
            J.Void(this, "setWebViewClient", client);
        }

        public virtual void SetWebChromeClient(WebChromeClient? client) => J.Void(this, "setWebChromeClient", client);

        public virtual void SetInitialScale(int scaleInPercent) => J.Void(this, "setInitialScale", scaleInPercent);

        public virtual void AddJavascriptInterface(Java.Lang.Object @object, string name) => J.Void(this, "addJavascriptInterface", @object, name);

        /// <summary>
        /// Nothing loads in this stub: a non-javascript: URL only posts one OnPageFinished call to
        /// the client set before the call, and OnPageStarted is never raised. A javascript: URL
        /// does nothing. On Android, the page loads and the client receives both callbacks.
        /// </summary>
        public virtual void LoadUrl(string url)
        {
            J.Void(this, "loadUrl", url);
            var loaded = client;
            if (loaded != null && !url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
                Android.App.Application.SynchronizationContext.Post(_ => loaded.OnPageFinished(this, url), null);
        }

        /// <summary>
        /// The script is not run, and resultCallback is never called in this stub, unlike Android,
        /// which passes the script's result to OnReceiveValue.
        /// </summary>
        public virtual void EvaluateJavascript(string script, IValueCallback? resultCallback) => J.Void(this, "evaluateJavascript", script, resultCallback);

        public virtual HitTestResult? GetHitTestResult() => J.Obj<HitTestResult>(this, "getHitTestResult");

        [Register("android/webkit/WebView$HitTestResult", DoNotGenerateAcw = true)]
        public partial class HitTestResult : Java.Lang.Object
        {
            protected HitTestResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public Android.Webkit.HitTestResult Type => (Android.Webkit.HitTestResult) J.Int(this, "getType");

            public string? Extra => J.Str(this, "getExtra");
        }
    }

    public enum HitTestResult
    {
        UnknownType = 0,
        AnchorType = 1,
        PhoneType = 2,
        GeoType = 3,
        EmailType = 4,
        ImageType = 5,
        ImageAnchorType = 6,
        SrcAnchorType = 7,
        SrcImageAnchorType = 8,
        EditTextType = 9,
    }

    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    public abstract partial class WebSettings : Java.Lang.Object
    {
        protected WebSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool JavaScriptEnabled { get => J.Bool(this, "getJavaScriptEnabled"); set => J.Void(this, "setJavaScriptEnabled", value); }

        public bool AllowFileAccess { get => J.Bool(this, "getAllowFileAccess"); set => J.Void(this, "setAllowFileAccess", value); }

        public bool AllowFileAccessFromFileURLs { get => J.Bool(this, "getAllowFileAccessFromFileURLs"); set => J.Void(this, "setAllowFileAccessFromFileURLs", value); }

        public bool AllowUniversalAccessFromFileURLs { get => J.Bool(this, "getAllowUniversalAccessFromFileURLs"); set => J.Void(this, "setAllowUniversalAccessFromFileURLs", value); }

        public bool BuiltInZoomControls { get => J.Bool(this, "getBuiltInZoomControls"); set => J.Void(this, "setBuiltInZoomControls", value); }

        public bool DisplayZoomControls { get => J.Bool(this, "getDisplayZoomControls"); set => J.Void(this, "setDisplayZoomControls", value); }

        public bool DomStorageEnabled { get => J.Bool(this, "getDomStorageEnabled"); set => J.Void(this, "setDomStorageEnabled", value); }

        public void SetSupportZoom(bool support) => J.Void(this, "setSupportZoom", support);
    }

    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    internal partial class WebSettingsInvoker : WebSettings
    {
        public WebSettingsInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public partial class WebViewClient
    {
        public virtual void OnPageFinished(WebView? view, string? url) { }

        public virtual void OnPageStarted(WebView? view, string? url, Bitmap? favicon) { }

        public virtual bool ShouldOverrideUrlLoading(WebView? view, string? url) => false;

        public virtual bool ShouldOverrideUrlLoading(WebView? view, IWebResourceRequest? request) => false;
    }

    [Register("android/webkit/WebResourceRequest", "", "Android.Webkit.IWebResourceRequestInvoker")]
    public partial interface IWebResourceRequest : IJavaObject, IJavaPeerable
    {
        Android.Net.Uri? Url { get; }
    }

    [Register("android/webkit/WebResourceRequest", DoNotGenerateAcw = true)]
    internal partial class IWebResourceRequestInvoker : Java.Lang.Object, IWebResourceRequest
    {
        public IWebResourceRequestInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public Android.Net.Uri? Url => J.Obj<Android.Net.Uri>(this, "getUrl");
    }

    [Register("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
    public partial interface IValueCallback : IJavaObject, IJavaPeerable
    {
        void OnReceiveValue(Java.Lang.Object? value);
    }

    [Register("android/webkit/ValueCallback", DoNotGenerateAcw = true)]
    internal partial class IValueCallbackInvoker : Java.Lang.Object, IValueCallback
    {
        public IValueCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void OnReceiveValue(Java.Lang.Object? value) => J.Void(this, "onReceiveValue", value);
    }

    [Register("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
    public partial class WebChromeClient : Java.Lang.Object
    {
        protected WebChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public WebChromeClient() { }

        public virtual void OnProgressChanged(WebView? view, int newProgress) { }
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed partial class JavascriptInterfaceAttribute : Attribute
    {
    }
}
