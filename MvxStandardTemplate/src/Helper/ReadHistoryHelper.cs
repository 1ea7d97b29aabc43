/*
 * Builds analytics events as string-keyed dictionaries and sends them as JSON through
 * TrackEventHelper.TrackBase to the configured Event Hub. TrackPageLoad gives each content type a
 * fresh GUID in PageSessionId, and later clicks, heartbeats and errors for that type look it up
 * and send it as pageSessionId. TrackVideoHeartbeat feeds TrackHeartbeat, TrackError feeds Track,
 * and every path ends in TrackBase. TrackBase lays the event keys over common user and device
 * fields. All state is static and shared by every caller, and most entry points return early when
 * offline or when the id is 0.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Azure.Messaging.EventHubs;
using Azure.Messaging.EventHubs.Producer;
using MvxStandardTemplate.Core;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Xamarin.Essentials;

namespace MvxStandardTemplate.Helper
{
    public class ReadHistoryHelper
    {
        /// <summary>
        /// Set only by TrackVideoHeartbeat, to the id of the last video it reported.
        /// </summary>
        public static int LaseVideoId { get; set; }

        /// <summary>
        /// Holds the videoProgress value from the last video heartbeat, not a measured length.
        /// </summary>
        public static long LastVideoWatchedLength { get; set; }

        /// <summary>
        /// Maps each content type to the GUID of its latest page load. A type with no page load yet
        /// has no entry.
        /// </summary>
        private static Dictionary<AppConstants.ItemType, string> PageSessionId { get; set; } = new Dictionary<AppConstants.ItemType, string>();

        private static EventHubProducerClientOptions options;

        /// <summary>
        /// Unlike the other entry points, this neither checks connectivity nor catches exceptions.
        /// The TrackBase task is not awaited, so the send runs in the background.
        /// </summary>
        public static void TrackClickEvent(string eventName, int pageId, AppConstants.ItemType contentType)
        {
            Dictionary<string, object> keys = new Dictionary<string, object>();

            keys.Add("eventType", "Click");
            keys.Add("eventName", eventName);
            keys.Add("eventTime", DateTime.UtcNow);
            keys.Add("pageId", pageId);
            keys.Add("pageType", contentType);

            // With no earlier page load for this type, sessionId stays null and is sent as a null
            // pageSessionId.
            PageSessionId.TryGetValue(contentType, out var sessionId);
            TrackBase(keys, sessionId);
        }

        /// <summary>
        /// Starts a new page session for the content type and sends a PageLoad event. Exceptions
        /// are swallowed, and nothing is recorded while offline.
        /// </summary>
        public static void TrackPageLoad(int id, AppConstants.ItemType contentType, string title)
        {
            try
            {
                if (!ConnectivityHelper.IsConnected)
                    return;

                // The id is replaced on every load, so events sent after this carry the new
                // session rather than the previous page's.
                if (PageSessionId.ContainsKey(contentType))
                {
                    PageSessionId[contentType] = Guid.NewGuid().ToString();
                }
                else
                {
                    PageSessionId.Add(contentType, Guid.NewGuid().ToString());
                }

                Dictionary<string, object> keys = new Dictionary<string, object>()
                {
                    { "pageCreationTime", DateTime.UtcNow },
                    { "pageTitle", title},
                    { "pageType", contentType },
                    { "pageId", id }
                };

                keys.Add("eventType", "PageLoad");
                keys.Add("eventTime", DateTime.UtcNow);

                // Reads back the id that was just stored, so it is never null here.
                PageSessionId.TryGetValue(contentType, out var sessionId);
                TrackBase(keys, sessionId);
            }
            catch { }
        }

        /// <summary>
        /// Returns an already completed task when id is 0 or the device is offline, so callers can
        /// always await the result.
        /// </summary>
        public static Task TrackHeartbeat(int id, AppConstants.ItemType contentType, string title, DateTime pageCreationTime, Dictionary<string, object> keys = null)
        {
            if (id == 0)
                return Task.FromResult(false);

            if (!ConnectivityHelper.IsConnected)
                return Task.FromResult(false);

            Dictionary<string, object> args = new Dictionary<string, object>()
            {
                { "pageCreationTime", pageCreationTime.ToUniversalTime() },
                { "pageTitle", title},
                { "pageType", contentType },
                { "pageId", id},
                { "heartbeatTime", DateTime.UtcNow },
                { "location", AppConstants.CurrentLocation },
                { "city", AppConstants.CurrentCity }
            };

            // Caller keys win over the defaults. For example, passing "pageTitle" replaces title,
            // and any new name such as "videoDuration" is added.
            if (keys != null && keys.Count > 0)
            {
                foreach (var key in keys)
                {
                    if (args.ContainsKey(key.Key))
                    {
                        args[key.Key] = key.Value;
                    }
                    else
                    {
                        args.Add(key.Key, key.Value);
                    }
                }
            }

            // DateTime.MinValue stands for "no creation time", and then no duration is sent.
            // Otherwise the elapsed whole seconds are sent: a page created 90.7 s ago gives 90.
            if (pageCreationTime != DateTime.MinValue)
            {
                var timeSpanBetween = DateTime.Now - pageCreationTime.ToLocalTime();
                args.Add("duration", (long)timeSpanBetween.TotalSeconds);
            }

            PageSessionId.TryGetValue(contentType, out var sessionId);

            return TrackBase(args, sessionId);
        }

        /// <summary>
        /// Records the latest video id and progress, then packs the player state into an anonymous
        /// object under "extTag", which the JSON serializer writes as a nested object. The result
        /// is passed to TrackHeartbeat as extra keys.
        /// </summary>
        public static void TrackVideoHeartbeat(int id, AppConstants.ItemType contentType, string title, DateTime pageCreationTime, int videoDuration, int videoProgress, bool isFullScreen, bool isLive, int videoLength, int videoStatus, string videoQuality)
        {
            try
            {
                if (id == 0)
                    return;
                if (!ConnectivityHelper.IsConnected)
                    return;

                // Both values are stored before sending, so they reflect this heartbeat even if
                // the send later fails.
                LaseVideoId = id;
                LastVideoWatchedLength = videoProgress;

                Dictionary<string, object> keys = new Dictionary<string, object>()
                {
                    { "videoDuration", videoDuration },
                    { "extTag" , new
                        {
                            isFullScreen = isFullScreen,
                            videoProgress = videoProgress,
                            videoLength = videoLength,
                            isLive = isLive,
                            videoStatus = videoStatus,
                            videoQuality = videoQuality
                        }
                    }
                };

                // The returned task is not awaited, so this method returns before the event is
                // sent.
                TrackHeartbeat(id, contentType, title, pageCreationTime, keys);
            }
            catch { }
        }

        /// <summary>
        /// Sends a "PlayerError" event through Track with a video length of 0, and adds the error
        /// code and message as extra keys.
        /// </summary>
        public static void TrackError(int id, int progress, string errorCode, string errorMsg,
            AppConstants.ItemType contentType, bool isFullScreen = false, bool isLiving = false)
        {
            try
            {
                if (id == 0)
                    return;

                if (!ConnectivityHelper.IsConnected)
                    return;

                Track("PlayerError", id, progress, 0, contentType, isFullScreen, isLiving,
                    new Dictionary<string, object> { { "errorCode", errorCode }, { "errorMsg", errorMsg } });
            }
            catch { }
        }

        /// <summary>
        /// Sends an event without a page title or creation time, which go out as empty strings.
        /// Player fields are added only for video types, and extraKeys can overwrite any of these.
        /// </summary>
        static async Task Track(string eventName, int? id, int progress, int videoLength, AppConstants.ItemType contentType,
        bool isFullScreen = false, bool isLiving = false, Dictionary<string, object> extraKeys = null)

        {
            Dictionary<string, object> keys = new Dictionary<string, object>
            {
            { "contentType", contentType },
            { "pageCreationTime", "" },
            { "pageTitle", "" },
            { "pageType", contentType },
            { "pageId", id }
            };

            if (!string.IsNullOrEmpty(eventName))
            {
                keys.Add("eventType", eventName);
                keys.Add("eventTime", DateTime.UtcNow);
            }

            // 0 is the enum's default value, so a missing type is treated like NormalVideo and
            // also gets the player defaults.
            if (contentType == 0 || contentType == AppConstants.ItemType.NormalVideo)
            {
                keys.Add("videoStatus", 0);
                keys.Add("isFullScreen", isFullScreen);
                keys.Add("videoProgress", progress);
                keys.Add("videoLength", videoLength);
                keys.Add("videoQuality", 0);
                keys.Add("isLive", isLiving);
            }

            if (extraKeys != null)
            {
                // The indexer is used instead of Add, so extra keys overwrite existing keys rather
                // than throwing on duplicates.
                foreach (var key in extraKeys)
                    keys[key.Key] = key.Value;
            }

            PageSessionId.TryGetValue(contentType, out var pageSessionId);

            await TrackBase(keys, pageSessionId);
        }

        /// <summary>
        /// Builds the final payload and sends it. If the hub name or endpoint is missing, it
        /// returns without sending anything.
        /// </summary>
        static async Task TrackBase(Dictionary<string, object> keys, string pageSessionId)
        {
            if (string.IsNullOrEmpty(AppConstants.EventHubName) || string.IsNullOrEmpty(AppConstants.EventHubEndpoint))
                return;

            if (options == null)
            {
                options = new EventHubProducerClientOptions
                {
                    ConnectionOptions = new EventHubConnectionOptions()
                    {
                        TransportType = EventHubsTransportType.AmqpWebSockets,
                        Proxy = null,
                    }
                };
            }

            string source = null;

            Dictionary<string, object> all = new Dictionary<string, object>()
            {
                { "userIdString", AppConstants.AppSettings.UserId > 0 ? AppConstants.AppSettings.UserId.ToString() : null},
                { "source", source},
                { "appId", "telvalinUserApp"},
                { "ip", AppConstants.DeviceService.IPAddress},
                { "tenantId", AppConstants.AppSettings.TenantId},
                { "deviceId", AppConstants.DeviceService.DeviceId},
                { "isNewUser", AppConstants.IsNewUser},
                { "sessionId", AppConstants.AppSession.Id},
                { "clientDevice", Xamarin.Forms.Device.RuntimePlatform},
                { "platform", "APP"},
                { "userAgent", DeviceInfo.Model },
                { "pageSessionId",  pageSessionId}
            };

            // Event keys override common fields with the same name. For example, a pageSessionId
            // inside keys would replace the one passed in.
            if (keys != null && keys.Count > 0)
            {
                foreach (var key in keys)
                {
                    if (all.ContainsKey(key.Key))
                    {
                        all[key.Key] = key.Value;
                    }
                    else
                    {
                        all.Add(key.Key, key.Value);
                    }
                }
            }

            // With Newtonsoft defaults, enum values such as pageType are written as their numbers,
            // and DateTime values as ISO 8601 strings.
            string data = JsonConvert.SerializeObject(all);
            await Core.TrackEventHelper.TrackBase(data, AppConstants.EventHubEndpoint,
                AppConstants.EventHubName);
        }
    }
}
