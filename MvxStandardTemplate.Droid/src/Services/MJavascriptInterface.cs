/*
 * Exposes an openImage method to JavaScript running in a WebView. The method opens ImageViewerPage
 * with the page's image list and the position of the tapped image.
 */
using Android.Content;
using Android.Text;
using Android.Webkit;
using Java.Interop;
using Java.Lang;
using MvxStandardTemplate.Droid.Pages;
using Plugin.CurrentActivity;
using System;
using System.Collections.Generic;

namespace MvxStandardTemplate.Droid.Services
{
    public class MJavascriptInterface : Java.Lang.Object
    {
        private readonly List<string> images;

        public MJavascriptInterface(Context context, List<string> images)
        {
            this.images = images;
        }

        /// <summary>
        /// Used when the runtime recreates the wrapper from a Java handle; images stays null in
        /// that case, so OpenImage returns straight away.
        /// </summary>
        public MJavascriptInterface(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [JavascriptInterface]
        [Export("openImage")]
        public void OpenImage(Java.Lang.String message)
        {
            if (images == null || images.Count == 0 || TextUtils.IsEmpty(message))
            {
                return;
            }

            try
            {
                Intent newIntent = new Intent(Android.App.Application.Context, typeof(ImageViewerPage));
                newIntent.PutExtra("Images", images.ToArray());
                // The position is the index of the message in the list; a message that is not in
                // the list gives -1.
                newIntent.PutExtra("Position", images.IndexOf(message.ToString()));
                CrossCurrentActivity.Current.Activity.StartActivity(newIntent);
            }
            catch
            {
            }
        }
    }
}
