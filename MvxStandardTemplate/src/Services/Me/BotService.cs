/*
 * Runs a chat with a Bot Framework Direct Line service. StartConversationAsync builds a client
 * from the configured secret, opens a conversation and starts a background loop that fetches new
 * activities and raises ActivityReceived for each one not sent by the current user; the first
 * conversation it opens becomes the default. SendAsync posts a message to a given or default
 * conversation and raises ActivitySent before posting, or after a failure with Successed set to
 * false. StartConversationAsync must succeed before SendAsync does anything, since SendAsync
 * returns null while the client is unset. Errors are reported through Crashes.TrackError and
 * turned into null results.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;
using Microsoft.Bot.Connector.DirectLine;

namespace MvxStandardTemplate.Services.Me
{
    using Activity = Microsoft.Bot.Connector.DirectLine.Activity;

    public class BotService : IBotService
    {
        /// <summary>
        /// Its token is passed only to the StartNew call that starts the poll loop.
        /// </summary>
        private readonly CancellationTokenSource _cts;
        private DirectLineClient _client;
        private Conversation _defaultConversation;
        /// <summary>
        /// One watermark field is read and written by every poll loop this instance starts.
        /// </summary>
        private string _watermark;

        public event EventHandler<ActivityEventArgs> ActivitySent;

        public event EventHandler<ActivityEventArgs> ActivityReceived;

        public BotService()
        {
            _cts = new CancellationTokenSource();
        }

        /// <summary>
        /// Each call builds a new client that replaces the field, opens another conversation and
        /// starts another poll loop; it returns null when the secret is empty or when any step
        /// throws.
        /// </summary>
        public async Task<string> StartConversationAsync()
        {
            try
            {
                var directLineSecret = AppConstants.AppSettings.AIAssistantSecret;

                if (string.IsNullOrEmpty(directLineSecret))
                    return null;

                _client = new DirectLineClient(directLineSecret);

                var conversation = await _client.Conversations.StartConversationAsync();

                // StartNew is given an async lambda, so the task awaited here completes once the
                // loop reaches its first await; polling then continues in the background rather
                // than delaying the return.
                await PollForMessages(conversation);

                // Only the first conversation opened becomes the default; later calls return their
                // own id without changing it.
                if (_defaultConversation == null)
                {
                    _defaultConversation = conversation;
                }

                return conversation.ConversationId;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                return null;
            }
        }

        public Activity SentActivity { get; set; }

        /// <summary>
        /// If no default conversation was ever recorded, reading its id throws, and the catch turns
        /// that into a tracked error and a null result.
        /// </summary>
        public async Task<ResourceResponse> SendAsync(
            string message,
            string conversationId = null,
            bool showUser = true)
        {
            try
            {
                if (_client == null)
                    return null;

                if (conversationId == null)
                {
                    conversationId = GetDefaultConversationId();
                }

                // The activity is stored in SentActivity before posting, so the property holds the
                // last message built even if posting then fails.
                SentActivity = new Activity
                {
                    From = GetChannelAccount(),
                    Timestamp = DateTime.UtcNow,
                    Text = message,
                    Type = ActivityTypes.Message,
                };

                // showUser false suppresses ActivitySent on both the success and the failure path,
                // so the message is sent without any local echo.
                if (showUser)
                    ActivitySent?.Invoke(this, new ActivityEventArgs
                    {
                        Activity = SentActivity,
                    });

                var response = await _client.Conversations.PostActivityAsync(conversationId, SentActivity);

                return response;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                if (showUser)
                {
                    // On failure only a bare activity carrying the text is raised, with no sender
                    // or timestamp.
                    ActivitySent?.Invoke(this, new ActivityEventArgs
                    {
                        Activity = new Activity
                        {
                            Text = message,
                        },
                        Successed = false
                    });
                }

                return null;
            }
        }

        public void EndConversation()
        {
        }

        /// <summary>
        /// Passing the watermark asks the service only for activities after the last batch seen; a
        /// failed fetch is retried after a one second wait.
        /// </summary>
        private async Task PollForMessages(Conversation conversation)
        {
            await Task.Factory.StartNew(async () =>
            {
                // Loops until the service returns a null activity set. A failed request is tracked
                // and the loop goes on.
                while (true)
                {
                    // retrieve activitySet from the conversation
                    ActivitySet activitySet;
                    try
                    {
                        activitySet =
                            await _client.Conversations.GetActivitiesAsync(
                                conversation.ConversationId,
                                _watermark);
                    }
                    catch (Exception ex)
                    {
                        Crashes.TrackError(ex);
                        await Task.Delay(1000);
                        continue;
                    }
                    if (activitySet != null)
                    {
                        // Activities from the configured user id are dropped, since those are the
                        // user's own messages, which SendAsync has already raised through
                        // ActivitySent.
                        var activities = activitySet.Activities.Where(x => x.From.Id != GetUserId());

                        // The watermark changes only when the service returns a non-empty one, so
                        // an empty value never resets it and causes old activities to be fetched
                        // again.
                        if (!string.IsNullOrEmpty(activitySet.Watermark))
                        {
                            _watermark = activitySet.Watermark;
                        }

                        if (activities != null)
                        {
                            foreach (var activity in activities)
                            {
                                ActivityReceived?.Invoke(this, new ActivityEventArgs
                                {
                                    Activity = activity
                                });
                            }
                        }
                    }
                    else
                    {
                        break;
                    }
                }

            }, _cts.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);
        }

        /// <summary>
        /// The id here must be the same one GetUserId gives the poll filter; otherwise the user's
        /// own messages would come back through ActivityReceived.
        /// </summary>
        private ChannelAccount GetChannelAccount()
        {
            return new ChannelAccount(GetUserId(), AppConstants.AppSettings.UserName);
        }

        private string GetDefaultConversationId()
        {
            return _defaultConversation.ConversationId;
        }

        private string GetUserId()
        {
            return AppConstants.AppSettings.UserId.ToString();
        }
    }

    /// <summary>
    /// Successed defaults to true and is set to false only on the SendAsync failure path.
    /// </summary>
    public class ActivityEventArgs : EventArgs
    {
        public Activity Activity;
        public bool Successed = true;
    }
}
