using Xamarin.Essentials;

namespace MvxStandardTemplate.Helper
{
    public static class WebViewHelper
    {
        /// <summary>
        /// Opens a web address in the phone's browser.
        /// </summary>
        public static void OpenLink(string url)
        {
            _ = Browser.OpenAsync(url, BrowserLaunchMode.SystemPreferred);
        }

        /// <summary>
        /// Puts the text on the clipboard; a tip, when given, is shown as a toast.
        /// </summary>
        public static void CopyLink(string text, string tip = null)
        {
            _ = Clipboard.SetTextAsync(text);
            if (tip != null)
                UserDialogsHelper.ShowToast(tip);
        }

        /// <summary>
        /// Opens the phone's share sheet for a web address, with an optional title and subject.
        /// </summary>
        public static void ShareLink(string url, string title = null, string subject = null)
        {
            _ = Xamarin.Essentials.Share.RequestAsync(new ShareTextRequest { Uri = url, Title = title, Subject = subject });
        }
    }
}
