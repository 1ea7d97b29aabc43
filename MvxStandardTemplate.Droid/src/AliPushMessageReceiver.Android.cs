/*
 * A broadcast receiver built on the push SDK's MessageReceiver, where the message, notification,
 * opened and receive overrides only defer to the base class. When a notification is clicked with
 * no action, it first closes a current activity titled "Video" or "Live" and releases the shared
 * player. It then reads the notification's extra string as JSON and opens an in-app link built
 * from that payload's type and data. Any exception along the way is caught and ignored.
 */
using System;
using Android.App;
using Android.Content;
using Com.Alibaba.Sdk.Android.Push;
using Com.Alibaba.Sdk.Android.Push.Notification;
using MvxStandardTemplate.Helper;
using Newtonsoft.Json;

namespace MvxStandardTemplate.Droid
{
    [BroadcastReceiver]
    public class AliPushMessageReceiver : MessageReceiver
    {
        protected override void OnMessage(Context p0, CPushMessage p1)
        {
            base.OnMessage(p0, p1);
        }

        protected override void OnNotification(Context p0, string p1, string p2, System.Collections.Generic.IDictionary<string, string> p3)
        {
            base.OnNotification(p0, p1, p2, p3);
        }

        protected override void OnNotificationOpened(Context p0, string p1, string p2, string p3)
        {
            base.OnNotificationOpened(p0, p1, p2, p3);
        }

        public override void OnReceive(Context p0, Intent p1)
        {
            base.OnReceive(p0, p1);
        }

        protected override void OnNotificationClickedWithNoAction(Context p0, string p1, string p2, string p3)
        {
            base.OnNotificationClickedWithNoAction(p0, p1, p2, p3);
            try
            {
                // The null-conditional leaves currentTitle null when there is no current activity,
                // so neither title matches and nothing is finished.
                var currentTitle = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity?.Title;
                if (currentTitle == "Video" || currentTitle == "Live")
                {
                    Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.Finish();
                    ExoPlayerVideo.ExoPlayer.ExoPlayerManager.Instance.ReleasePlayer();
                }
                // p3 is parsed as a JSON NotificationModel, and a null result ends the handler
                // without opening anything.
                var model = JsonConvert.DeserializeObject<NotificationModel>(p3);
                if (model == null)
                {
                    return;
                }
                // With InAppLink as the prefix, DataType "news" and Data "42" open the link prefix
                // + "news/42".
                InAppLinkHelper.OpenAppLink($"{AppConstants.AppTemplate.InAppLink}{model.DataType}/{model.Data}");

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The expected JSON shape of the notification's extra string: a type and a data value
        /// joined into the in-app link path.
        /// </summary>
        public class NotificationModel
        {
            public string Data { get; set; }

            public string DataType { get; set; }
        }
    }
}
