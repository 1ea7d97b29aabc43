/*
 * Binds or unbinds the device's push tags using a string array cached under "NotificationCache",
 * with this object as the SDK callback. Both methods act only while that cache entry exists and
 * has not expired. The HasRegisterNotification setting decides which of the two may call the SDK.
 */
using Android.Util;
using Com.Alibaba.Sdk.Android.Push;
using Com.Alibaba.Sdk.Android.Push.Noonesdk;
using MonkeyCache.FileStore;
using MvxStandardTemplate.Services;
using Newtonsoft.Json;
using System;

namespace MvxStandardTemplate.Droid.Services
{
    public class PushService : Java.Lang.Object, IPushService, ICommonCallback
    {
        public void OnFailed(string p0, string p1)
        {
        }

        public void OnSuccess(string p0)
        {
            // Flipping the flag works for both calls: Register binds only when it is false and
            // UnRegister unbinds only when it is true, so a success moves the flag to the other
            // state. OnFailed leaves it unchanged.
            AppConstants.AppSettings.HasRegisterNotification = !AppConstants.AppSettings.HasRegisterNotification;
        }

        public void Register()
        {
            try
            {
                // Errors from the cache or the SDK are swallowed.
                if (Barrel.Current.Exists("NotificationCache") && !Barrel.Current.IsExpired("NotificationCache"))
                {
                    if (!AppConstants.AppSettings.HasRegisterNotification)
                    {
                        string[] tags = Barrel.Current.Get<string[]>("NotificationCache");
                        PushServiceFactory.CloudPushService.BindTag(1, tags, null, this);
                    }
                }
            }
            catch
            {
            }
        }

        public void UnRegister()
        {
            try
            {
                if (Barrel.Current.Exists("NotificationCache") && !Barrel.Current.IsExpired("NotificationCache"))
                {
                    if (AppConstants.AppSettings.HasRegisterNotification)
                    {
                        string[] tags = Barrel.Current.Get<string[]>("NotificationCache");
                        PushServiceFactory.CloudPushService.UnbindTag(1, tags, null, this);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
