using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MvxStandardTemplate.CustomViews
{
    /// <summary>
    /// Where a DetailsWebView takes its Source from.
    /// </summary>
    public enum WebViewContentType
    {
        Internet,
        LocalFile,
        StringData
    }

    /// <summary>
    /// Web view for an article page drawn by the platform renderer. The page's script calls back
    /// into the named callbacks; InjectJavascriptAsync asks the renderer to run script and returns
    /// its result (null while no renderer is attached).
    /// </summary>
    public class DetailsWebView : View
    {
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(string), typeof(DetailsWebView), null);

        public static readonly BindableProperty ContentTypeProperty =
            BindableProperty.Create(nameof(ContentType), typeof(WebViewContentType), typeof(DetailsWebView), WebViewContentType.Internet);

        public static readonly BindableProperty LoadStatusProperty =
            BindableProperty.Create(nameof(LoadStatus), typeof(AppConstants.LoadMoreStatus), typeof(DetailsWebView), AppConstants.LoadMoreStatus.StausDefault);

        public string Source { get => (string)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
        public WebViewContentType ContentType { get => (WebViewContentType)GetValue(ContentTypeProperty); set => SetValue(ContentTypeProperty, value); }
        public AppConstants.LoadMoreStatus LoadStatus { get => (AppConstants.LoadMoreStatus)GetValue(LoadStatusProperty); set => SetValue(LoadStatusProperty, value); }

        /// <summary>
        /// Raised by the renderer once the content has loaded.
        /// </summary>
        public event EventHandler OnContentLoaded;

        /// <summary>
        /// Set by the renderer: runs a script in the page and returns its result.
        /// </summary>
        public Func<string, Task<string>> OnJavascriptInjectionRequest { get; set; }

        public Dictionary<string, Action<string>> LocalRegisteredCallbacks { get; } = new Dictionary<string, Action<string>>();

        public void AddLocalCallback(string functionName, Action<string> action) => LocalRegisteredCallbacks[functionName] = action;

        public async Task<string> InjectJavascriptAsync(string js) =>
            OnJavascriptInjectionRequest == null ? null : await OnJavascriptInjectionRequest(js);

        /// <summary>
        /// Called by the renderer when the page's script calls a registered callback.
        /// </summary>
        public void HandleScriptCall(string functionName, string data)
        {
            if (LocalRegisteredCallbacks.TryGetValue(functionName, out var action))
                action(data);
        }

        public void HandleContentLoaded() => OnContentLoaded?.Invoke(this, EventArgs.Empty);
    }
}
