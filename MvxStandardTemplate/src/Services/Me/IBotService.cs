using Microsoft.Bot.Connector.DirectLine;
using System;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.Me
{
    /// <summary>
    /// The AI assistant's chat through Bot Framework Direct Line.
    /// </summary>
    public interface IBotService
    {
        event EventHandler<ActivityEventArgs> ActivitySent;
        event EventHandler<ActivityEventArgs> ActivityReceived;
        Task<string> StartConversationAsync();
        Task<ResourceResponse> SendAsync(string message, string conversationId = null, bool showUser = true);
        void EndConversation();
    }
}
