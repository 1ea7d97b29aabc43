// Stand-in for Microsoft.Bot.Connector.DirectLine: the bot service can't be reached, so conversations live
// in memory (LocalBotService). A conversation answers nothing unless a test posts an activity to it;
// GetActivitiesAsync waits up to a second for news, as a network round trip would, before answering.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.Bot.Connector.DirectLine
{
    public static class ActivityTypes
    {
        public const string Message = "message";
    }

    public class ChannelAccount
    {
        public ChannelAccount(string id = null, string name = null) { Id = id; Name = name; }
        public string Id { get; set; }
        public string Name { get; set; }
    }

    public class Attachment
    {
        public string ContentType { get; set; }
        public string ContentUrl { get; set; }
        public object Content { get; set; }
        public string Name { get; set; }
    }

    public class Activity
    {
        public string Type { get; set; }
        public string Id { get; set; }
        public DateTime? Timestamp { get; set; }
        public ChannelAccount From { get; set; }
        public string Text { get; set; }
        public IList<Attachment> Attachments { get; set; }
    }

    public class CardImage
    {
        public string Url { get; set; }
        public string Alt { get; set; }
    }

    public class CardAction
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public object Value { get; set; }
    }

    public class HeroCard
    {
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Text { get; set; }
        public IList<CardImage> Images { get; set; }
        public IList<CardAction> Buttons { get; set; }
        public CardAction Tap { get; set; }
    }

    public class ThumbnailCard : HeroCard { }

    public class Conversation
    {
        public string ConversationId { get; set; }
    }

    public class ResourceResponse
    {
        public ResourceResponse(string id = null) { Id = id; }
        public string Id { get; set; }
    }

    public class ActivitySet
    {
        public IList<Activity> Activities { get; set; }
        public string Watermark { get; set; }
    }

    public class DirectLineClient : IDisposable
    {
        /// <summary>
        /// The secret or token is ignored here, so nothing is authenticated; the library's client
        /// sends it with each request to the Direct Line service.
        /// </summary>
        public DirectLineClient(string secretOrToken) { Conversations = new Conversations(); }
        public Conversations Conversations { get; }
        public void Dispose() { }
    }

    public class Conversations
    {
        public Task<Conversation> StartConversationAsync(CancellationToken cancellationToken = default) =>
            Task.FromResult(new Conversation { ConversationId = LocalBotService.Start() });

        public Task<ResourceResponse> PostActivityAsync(string conversationId, Activity activity, CancellationToken cancellationToken = default) =>
            Task.FromResult(new ResourceResponse(LocalBotService.PostActivity(conversationId, activity)));

        public async Task<ActivitySet> GetActivitiesAsync(string conversationId, string watermark = null, CancellationToken cancellationToken = default)
        {
            // The watermark here is a count of activities already returned, and a null or
            // unparsable one starts from the first. With "3" and five stored activities, the last
            // two come back with watermark "5". The service's watermark is its own opaque token.
            var from = int.TryParse(watermark, out var w) ? w : 0;
            // A canceled token ends this wait early without an exception, since Task.WhenAny does
            // not rethrow, and the call still answers; the library's HTTP request would throw
            // instead.
            await LocalBotService.WaitForActivityAfter(conversationId, from, TimeSpan.FromSeconds(1), cancellationToken);
            var activities = LocalBotService.GetActivities(conversationId).Skip(from).ToList();
            return new ActivitySet { Activities = activities, Watermark = (from + activities.Count).ToString() };
        }
    }

    /// <summary>The in-memory bot service: its conversations and their activities, in order.</summary>
    public static class LocalBotService
    {
        static readonly Dictionary<string, List<Activity>> Store = new Dictionary<string, List<Activity>>();
        static TaskCompletionSource<bool> posted = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

        public static IReadOnlyList<string> ConversationIds { get { lock (Store) return Store.Keys.ToList(); } }

        public static string Start()
        {
            var id = Guid.NewGuid().ToString("N");
            lock (Store) Store[id] = new List<Activity>();
            return id;
        }

        /// <summary>Adds an activity (the app's post, or a test's answer as the bot) and returns its id.</summary>
        public static string PostActivity(string conversationId, Activity activity)
        {
            TaskCompletionSource<bool> wake;
            lock (Store)
            {
                if (!Store.TryGetValue(conversationId, out var list))
                    throw new InvalidOperationException("Conversation not found: " + conversationId);
                activity.Id ??= $"{conversationId}|{list.Count:D7}";
                activity.Timestamp ??= DateTime.UtcNow;
                list.Add(activity);
                wake = posted;
                posted = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            }
            wake.TrySetResult(true);
            return activity.Id;
        }

        public static IReadOnlyList<Activity> GetActivities(string conversationId)
        {
            lock (Store)
            {
                if (!Store.TryGetValue(conversationId, out var list))
                    throw new InvalidOperationException("Conversation not found: " + conversationId);
                return list.ToList();
            }
        }

        internal static async Task WaitForActivityAfter(string conversationId, int count, TimeSpan timeout, CancellationToken token)
        {
            Task wake;
            lock (Store)
            {
                if (GetActivities(conversationId).Count > count) return;
                wake = posted.Task;
            }
            await Task.WhenAny(wake, Task.Delay(timeout, token));
        }
    }
}
