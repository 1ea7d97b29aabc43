using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content;
using Android.Webkit;
using Java.Interop;
using MvxStandardTemplate.CustomViews;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Renderer
{
    /// <summary>
    /// Shows a DetailsWebView in an Android WebView: a local file is loaded from the app's assets,
    /// the element hears when the page has finished loading, InjectJavascriptAsync runs its script in
    /// the page, and the page's script calls the element's callbacks through
    /// jsBridge.invokeAction(name, data).
    /// </summary>
    public class DetailsWebViewRenderer : ViewRenderer<DetailsWebView, Android.Webkit.WebView>
    {
        public DetailsWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DetailsWebView> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement != null)
            {
                e.OldElement.OnJavascriptInjectionRequest = null;
            }
            if (e.NewElement == null)
            {
                return;
            }
            if (Control == null)
            {
                var webView = new Android.Webkit.WebView(Context);
                webView.Settings.JavaScriptEnabled = true;
                webView.Settings.AllowFileAccess = true;
                webView.SetWebViewClient(new DetailsWebViewClient(this));
                webView.AddJavascriptInterface(new JsBridge(this), "jsBridge");
                SetNativeControl(webView);
            }
            e.NewElement.OnJavascriptInjectionRequest = InjectJavascriptAsync;
            Load();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == DetailsWebView.SourceProperty.PropertyName || e.PropertyName == DetailsWebView.ContentTypeProperty.PropertyName)
            {
                Load();
            }
        }

        void Load()
        {
            if (string.IsNullOrEmpty(Element.Source))
            {
                return;
            }
            // A local file is one of the app's assets; the app shows no other kind of string.
            Control.LoadUrl(Element.ContentType == WebViewContentType.LocalFile ? "file:///android_asset/" + Element.Source : Element.Source);
        }

        Task<string> InjectJavascriptAsync(string js)
        {
            var callback = new JavascriptResult();
            Control.EvaluateJavascript(js, callback);
            return callback.Result.Task;
        }

        class JavascriptResult : Java.Lang.Object, IValueCallback
        {
            public TaskCompletionSource<string> Result { get; } = new TaskCompletionSource<string>();

            public void OnReceiveValue(Java.Lang.Object value) => Result.TrySetResult(value?.ToString());
        }

        class DetailsWebViewClient : WebViewClient
        {
            readonly DetailsWebViewRenderer renderer;

            public DetailsWebViewClient(DetailsWebViewRenderer renderer)
            {
                this.renderer = renderer;
            }

            public override void OnPageFinished(Android.Webkit.WebView view, string url)
            {
                base.OnPageFinished(view, url);
                renderer.Element?.HandleContentLoaded();
            }
        }

        class JsBridge : Java.Lang.Object
        {
            readonly DetailsWebViewRenderer renderer;

            public JsBridge(DetailsWebViewRenderer renderer)
            {
                this.renderer = renderer;
            }

            /// <summary>
            /// Called by the page's script on the web view's own thread, so the callback runs on the
            /// main thread.
            /// </summary>
            [JavascriptInterface]
            [Export("invokeAction")]
            public void InvokeAction(string name, string data)
            {
                Device.BeginInvokeOnMainThread(() => renderer.Element?.HandleScriptCall(name, data));
            }
        }
    }
}
