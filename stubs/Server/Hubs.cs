// Stands in for the app's backend: the SignalR hubs, live chat (one room per live) and the viewer counts of each live.
using System.Collections.Concurrent;
using Microsoft.AspNetCore.SignalR;

namespace Server;

/// <summary>The chat message the app sends and receives (its SignalrSaidMessage).</summary>
public class SaidMessage
{
    public string RoomId { get; set; } public string User { get; set; } public string Message { get; set; } public string AvatarUrl { get; set; }
    public long SpeakerId { get; set; } public string AttachmentName { get; set; } public string AttachmentUrl { get; set; } public string IsSpeaker { get; set; }
    public string MessageId { get; set; } public string Language { get; set; } public string IsAdaptivecard { get; set; } public string Pinned { get; set; }
}

public class ChatHub : Hub
{
    /// <summary>"connection|room" of every connection that joined a room.</summary>
    static readonly ConcurrentDictionary<string, string> Joined = new();
    readonly IHubContext<ViewerHub> _viewers;
    public ChatHub(IHubContext<ViewerHub> viewers) => _viewers = viewers;

    public static string Room(int liveId) => $"live-{liveId}";
    static int LiveOf(string room) => room != null && room.StartsWith("live-") && int.TryParse(room[5..], out var id) ? id : 0;
    public static int Viewers(int liveId) => Joined.Values.Count(r => r == Room(liveId));

    public async Task JoinRoom(string roomId)
    {
        await Groups.AddToGroupAsync(Context.ConnectionId, roomId);
        Joined[Context.ConnectionId + "|" + roomId] = roomId;
        await ViewerHub.Send(_viewers.Clients.All, LiveOf(roomId));
    }

    public Task SendMessage(string roomId, SaidMessage msg) => Clients.Group(roomId).SendAsync("Said", msg);
    public Task AtUser(string roomId, string messageId, long userId) => Clients.Group(roomId).SendAsync("AtUser", roomId, messageId, userId);
    public Task SendAtUserMessage(string roomId, string messageId, long userId) => AtUser(roomId, messageId, userId);
    public Task AddedGroup(string roomId, string userName, string userId) =>
        Clients.Group(roomId).SendAsync("AddedGroup", roomId, userName, int.TryParse(userId, out var id) ? id : 0);
    public Task SendAddedGroupMessage(string roomId, string userName, string userId) => AddedGroup(roomId, userName, userId);
    public Task Loved(string roomId) => Clients.Group(roomId).SendAsync("Loved", roomId);

    /// <summary>A speaker's message (the anchor app does not post it to api/v3/im/send): kept in the live's history and sent to the room.</summary>
    public async Task Said(SaidMessage msg)
    {
        await S.Gate.WaitAsync();
        try
        {
            S.Db.Chat.Add(new ChatMessage
            {
                Id = S.NextId(), PanelId = LiveOf(msg.RoomId), UserId = (int)msg.SpeakerId, MessageId = msg.MessageId, DisplayName = msg.User, DisplayAvatar = msg.AvatarUrl,
                Message = msg.Message, AttachmentUrl = msg.AttachmentUrl, AttachmentDisplayName = msg.AttachmentName, IsSpeakerTalking = true, CreationTime = DateTime.UtcNow
            });
        }
        finally { S.Gate.Release(); }
        await Clients.Group(msg.RoomId).SendAsync("Said", msg);
    }

    public override async Task OnDisconnectedAsync(Exception exception)
    {
        foreach (var key in Joined.Keys.Where(k => k.StartsWith(Context.ConnectionId + "|")).ToList())
            if (Joined.TryRemove(key, out var room)) await ViewerHub.Send(_viewers.Clients.All, LiveOf(room));
        await base.OnDisconnectedAsync(exception);
    }
}

/// <summary>Viewer counts. Clients only listen, to "{tenancy name}0{live id}": page loads of the live and viewers in its chat room.</summary>
public class ViewerHub : Hub
{
    static readonly ConcurrentDictionary<int, int> PageLoads = new();
    public static int Loads(int liveId) => PageLoads.GetValueOrDefault(liveId);
    public static Task PageLoaded(IClientProxy to, int liveId) { PageLoads.AddOrUpdate(liveId, 1, (_, n) => n + 1); return Send(to, liveId); }

    public static async Task Send(IClientProxy to, int liveId)
    {
        if (liveId == 0) return;
        var counts = new { pageLoad = Loads(liveId), totalViewer = ChatHub.Viewers(liveId) };
        foreach (var name in S.Db.Tenants.SelectMany(t => t.TenancyNames).ToList()) await to.SendAsync($"{name}0{liveId}", counts);
    }

    public override async Task OnConnectedAsync()
    {
        foreach (var id in PageLoads.Keys) await Send(Clients.Caller, id);
        await base.OnConnectedAsync();
    }
}
