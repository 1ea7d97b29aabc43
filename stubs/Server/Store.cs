// Stands in for the app's backend: the data it keeps (in memory, seeded from seed.json) and the helpers the
// endpoints share: bearer tokens as HS256 JWTs, the {"success":..,"result":..} envelope, paging, look-ups.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Server;

public class Tenant
{
    public int Id { get; set; }
    public List<string> TenancyNames { get; set; } = new();
    public string DisplayName { get; set; } public string LogoUrl { get; set; } public string DefaultAvatarUrl { get; set; }
    public int AuthType { get; set; } public int? PlayerLogoType { get; set; }
    public List<AppPair> Apps { get; set; } = new();
    public int? OnboardFormId { get; set; }
    public Membership Membership { get; set; }
    public string[] GroupTags { get; set; } = Array.Empty<string>();
    public string AssistantName { get; set; } public string AssistantAvatarUrl { get; set; }
    public bool AllowAnnoymous { get; set; } public bool AllowInteraction { get; set; } public bool ShowWatchUserNumber { get; set; }
    public bool VideoCommentIsOn { get; set; }
    public string BotServiceSecret { get; set; } public string DroidAppLink { get; set; }
}
public class AppPair { public string AppCode { get; set; } public string AppKey { get; set; } }
public class Membership { public string Name { get; set; } public string Description { get; set; } public string Link { get; set; } }
public class User
{
    public int Id { get; set; }
    public string UserName { get; set; } public string Phone { get; set; } public string Region { get; set; } public string Email { get; set; }
    public string Password { get; set; }
    public string Name { get; set; } public string AvatarUrl { get; set; } public string Department { get; set; } public string Title { get; set; }
    public bool RecieveAd { get; set; } public bool Blocked { get; set; } public bool IsMembership { get; set; }
    public int Balance { get; set; }
}
public class Tag { public int Id { get; set; } public string Content { get; set; } public string Icon { get; set; } public bool TopMost { get; set; } public int? ParentId { get; set; } public int Index { get; set; } }
public class Category { public int Id { get; set; } public string Name { get; set; } public string IconURL { get; set; } }
public class Playback { public string AmshlsV3URL { get; set; } public string AmsMpegDashURL { get; set; } }
public class Cue { public TimeSpan StartTime { get; set; } public TimeSpan EndTime { get; set; } public string Content { get; set; } }
public class Subtitle { public int Id { get; set; } public string Language { get; set; } public string LanguageDisplay { get; set; } public string AmsAccessURL { get; set; } public List<Cue> Contents { get; set; } = new(); }
public class Download { public int Id { get; set; } public string Url { get; set; } public string Name { get; set; } }
public class Unit
{
    public int Id { get; set; }
    public string Name { get; set; } public string Description { get; set; } public string PosterURL { get; set; } public string PreviewPlayUrl { get; set; }
    public TimeSpan Length { get; set; } public DateTime Time { get; set; } public int CategoryId { get; set; }
    public Playback Playback { get; set; } public int WatchTimes { get; set; } public int LikeCounts { get; set; }
    public List<int> TagIds { get; set; } = new(); public List<int> SpeakerIds { get; set; } = new();
    public int? SkuId { get; set; } public bool Membership { get; set; } public bool EnableQASystem { get; set; }
    public List<Subtitle> Subtitles { get; set; } = new(); public List<Download> Downloads { get; set; } = new();
    public string ShareURL { get; set; } public string VmapAddress { get; set; }
}
public class Playlist
{
    public int Id { get; set; }
    public string Name { get; set; } public string UniqueCode { get; set; } public string CoverImageURL { get; set; }
    public bool IsFeatured { get; set; } public bool IsHomeRecommended { get; set; }
    public List<int> UnitIds { get; set; } = new(); public List<int> TagIds { get; set; } = new(); public int? SkuId { get; set; }
}
public class Sku { public int Id { get; set; } public int Price { get; set; } public int? UnitId { get; set; } public int? PlaylistId { get; set; } public bool IsPhysical { get; set; } public string ProductType { get; set; } public string RelatedProductName { get; set; } public string RelatedProductImage { get; set; } }
public class Exclusive { public int Id { get; set; } public string Name { get; set; } public string UniqueCode { get; set; } public string PosterUrl { get; set; } public List<int> PlaylistIds { get; set; } = new(); }
public class Banner { public string Code { get; set; } public bool IsActive { get; set; } public string BannerText { get; set; } public string ImageURL { get; set; } public string LinkURL { get; set; } public string VideoURL { get; set; } public string InAppURL { get; set; } public int NoSkipSeconds { get; set; } public int Index { get; set; } }
public class HomeBanner { public string BannerText { get; set; } public string LinkURL { get; set; } public string InAppURL { get; set; } public string AppImageURL { get; set; } public string AppVideoURL { get; set; } }
public class Streaming { public string RtmpUrl { get; set; } public string RtmpKey { get; set; } public string LogoUrl { get; set; } public int Provider { get; set; } }
public class Live
{
    public int Id { get; set; }
    public string Title { get; set; } public string Description { get; set; } public string ImageURL { get; set; } public string Location { get; set; }
    public DateTime StartTime { get; set; } public DateTime EndTime { get; set; } public int LiveState { get; set; }
    public bool IsChatEnabled { get; set; } public bool IsQuizEnabled { get; set; } public bool EnableQASystem { get; set; } public bool IsPhotowallEnabled { get; set; }
    public string AmshlSv3Url { get; set; } public string AmsStreamingUrl { get; set; } public string ExternalLiveWebUrl { get; set; } public string SharedUrl { get; set; }
    public int PanelLeadStatus { get; set; } public int? SignupTableId { get; set; } public long? QuizCollectionId { get; set; }
    public List<int> SpeakerIds { get; set; } = new(); public List<int> TagIds { get; set; } = new(); public List<int> DocumentIds { get; set; } = new();
    public bool Membership { get; set; } public Streaming StreamingInfo { get; set; }
}
public class QuizChoice { public int Id { get; set; } public string Content { get; set; } public bool Correct { get; set; } }
public class Quiz { public int Id { get; set; } public long QuizCollectionId { get; set; } public string Discriminator { get; set; } public string Question { get; set; } public List<QuizChoice> Choices { get; set; } = new(); }
public class Form { public int Id { get; set; } public string TableName { get; set; } public string TableJson { get; set; } public string Description { get; set; } public string DynamicBlacklistInfo { get; set; } public string Link { get; set; } public List<string> Blacklist { get; set; } = new(); }
public class News
{
    public int Id { get; set; }
    public string Title { get; set; } public string CoverImageUrl { get; set; } public DateTime CreationTime { get; set; } public string Content { get; set; } public string WebUrl { get; set; }
    public string[] PreviewImages { get; set; } = Array.Empty<string>(); public List<int> TagIds { get; set; } = new();
    public int? RelatedUnitId { get; set; } public List<int> SpeakerIds { get; set; } = new(); public bool Membership { get; set; }
}
public class Event
{
    public int Id { get; set; } public string Title { get; set; } public DateTime StartTime { get; set; } public DateTime? EndTime { get; set; } public string ImageUrl { get; set; }
    public string AmsSmoothStreamingURL { get; set; } public string AmsMpegDashURL { get; set; } public string AmshlsV3URL { get; set; } public string AmshlsV4URL { get; set; }
    public string WebUrl { get; set; } public string Description { get; set; }
}
public class Speaker { public int Id { get; set; } public string SpeakerName { get; set; } public string SpeakerAvatarUrl { get; set; } public string SpeakerIntroduction { get; set; } public string Company { get; set; } public string Department { get; set; } public string Title { get; set; } public int? UserId { get; set; } }
public class Hall { public int Id { get; set; } public string HallName { get; set; } public string PosterUrl { get; set; } public string Introduction { get; set; } public string CustomContent { get; set; } public List<int> LiveIds { get; set; } = new(); }
public class MenuItem { public string Title { get; set; } public string Link { get; set; } public List<MenuItem> ChildMenuItems { get; set; } = new(); }
public class Conference
{
    public int Id { get; set; }
    public string Name { get; set; } public DateTime StartTime { get; set; } public DateTime EndTime { get; set; } public string PosterUrl { get; set; }
    public string Description { get; set; } public string SponsorPage { get; set; } public string CustomContent { get; set; }
    public int LeadStatus { get; set; } public int? SignupTableId { get; set; } public bool Membership { get; set; }
    public List<Hall> Halls { get; set; } = new(); public List<MenuItem> Menu { get; set; } = new();
    public List<int> SpeakerIds { get; set; } = new(); public List<string> Areas { get; set; } = new();
}
public class Question { public int Id { get; set; } public string Title { get; set; } public string Details { get; set; } public int? ContextId { get; set; } public int? UnitContextId { get; set; } public int InquirerId { get; set; } public DateTime CreationTime { get; set; } public int ViewTimes { get; set; } public bool Passed { get; set; } public bool Ignored { get; set; } public List<int> Voters { get; set; } = new(); }
public class Answer { public int Id { get; set; } public int QuestionId { get; set; } public string Content { get; set; } public int ResponderId { get; set; } public DateTime CreationTime { get; set; } public List<int> Voters { get; set; } = new(); }
public class Image { public int Id { get; set; } public string Name { get; set; } public string Description { get; set; } public string BlobURL { get; set; } public string BlobName { get; set; } public string Tags { get; set; } }
public class Card { public int Id { get; set; } public int Amount { get; set; } public string AppleRequiredProperty { get; set; } }
public class Message { public int Id { get; set; } public int? UserId { get; set; } public string Title { get; set; } public string Content { get; set; } public bool Read { get; set; } public DateTime CreationTime { get; set; } }
public class Provider { public string ProviderName { get; set; } public string DisplayName { get; set; } public string DisplayColor { get; set; } public string DisplayLogo { get; set; } public bool Enabled { get; set; } }
public class DocTag { public int Id { get; set; } public string Content { get; set; } public string CoverImageURL { get; set; } }
public class Document { public int Id { get; set; } public string Name { get; set; } public string BlobURL { get; set; } public List<int> TagIds { get; set; } = new(); public bool Featured { get; set; } public bool Membership { get; set; } }
public class Comment { public int Id { get; set; } public string Kind { get; set; } public int TargetId { get; set; } public int UserId { get; set; } public string Content { get; set; } public DateTime CreationTime { get; set; } }
public class ChatMessage { public int Id { get; set; } public int PanelId { get; set; } public int? UserId { get; set; } public string MessageId { get; set; } public string DisplayName { get; set; } public string DisplayAvatar { get; set; } public string Message { get; set; } public string AttachmentUrl { get; set; } public string AttachmentDisplayName { get; set; } public TimeSpan? MediaTimeLength { get; set; } public bool IsSpeakerTalking { get; set; } public DateTime CreationTime { get; set; } }
public class Photo { public int Id { get; set; } public int LiveId { get; set; } public int UserId { get; set; } public string PhotoUrl { get; set; } }
public class Order { public int Id { get; set; } public int UserId { get; set; } public int SkuId { get; set; } public int PriceThatTime { get; set; } public bool Paid { get; set; } public int PriceWhenPaid { get; set; } public DateTime PayTime { get; set; } public DateTime CreationTime { get; set; } }
public class Popup { public int Id { get; set; } public string OutTradeNo { get; set; } public int UserId { get; set; } public int CardId { get; set; } public bool Completed { get; set; } }
public class Txn { public int Id { get; set; } public int UserId { get; set; } public int Amount { get; set; } public int? OrderId { get; set; } public int? CardId { get; set; } public DateTime CreationTime { get; set; } }
public class Mark { public int UserId { get; set; } public int TargetId { get; set; } public DateTime CreationTime { get; set; } }
public class Upload { public int Id { get; set; } public int UserId { get; set; } public string Name { get; set; } public string Description { get; set; } public string BlobContainerName { get; set; } public string BlobName { get; set; } public string BlobUrl { get; set; } public DateTime CreationTime { get; set; } }
public class FormEntry { public int UserId { get; set; } public int FormId { get; set; } public int? ContentType { get; set; } public int? ContentId { get; set; } public List<string> Questions { get; set; } public List<string> Answers { get; set; } }
/// <summary>A course of the school site (www.school.example), in the shape its course list has.</summary>
public class SchoolCourse { public string Course_name { get; set; } public string Banner { get; set; } public string Back_url { get; set; } public List<SchoolVideo> Vlist { get; set; } = new(); }
public class SchoolVideo { public string Number { get; set; } public string Title { get; set; } public string Url { get; set; } public string Srt_url { get; set; } public string Banner { get; set; } public string Desc { get; set; } public string Callback_url { get; set; } }
public class Challenge { public int Id { get; set; } public string TenancyName { get; set; } public string Account { get; set; } public string Region { get; set; } public string Code { get; set; } public DateTime Expires { get; set; } }

/// <summary>Everything the server knows; the seed file fills the first part, the app's calls the rest.</summary>
public class Db
{
    public List<AppPair> Applications { get; set; } = new(); public List<Tenant> Tenants { get; set; } = new(); public List<User> Users { get; set; } = new();
    public List<Tag> Tags { get; set; } = new(); public List<Category> Categories { get; set; } = new(); public List<Unit> Units { get; set; } = new();
    public List<Playlist> Playlists { get; set; } = new(); public List<Sku> Skus { get; set; } = new(); public List<Exclusive> Exclusives { get; set; } = new();
    public List<Banner> Banners { get; set; } = new(); public List<HomeBanner> HomeBanners { get; set; } = new(); public List<Live> Lives { get; set; } = new();
    public List<Quiz> Quizzes { get; set; } = new(); public List<Form> Forms { get; set; } = new(); public List<News> News { get; set; } = new();
    public List<Event> Activities { get; set; } = new(); public List<Speaker> Speakers { get; set; } = new(); public List<Conference> Conferences { get; set; } = new();
    public List<Question> Questions { get; set; } = new(); public List<Answer> Answers { get; set; } = new(); public List<Image> Images { get; set; } = new();
    public List<Card> Cards { get; set; } = new(); public List<Message> Messages { get; set; } = new(); public List<Provider> Providers { get; set; } = new();
    public List<DocTag> DocumentTags { get; set; } = new(); public List<Document> Documents { get; set; } = new(); public List<Comment> Comments { get; set; } = new();
    public List<ChatMessage> Chat { get; set; } = new(); public List<Photo> Photos { get; set; } = new(); public List<Order> Orders { get; set; } = new();
    public List<Popup> Popups { get; set; } = new(); public List<Txn> Transactions { get; set; } = new(); public List<Mark> Favorites { get; set; } = new();
    public List<Mark> Histories { get; set; } = new(); public List<Upload> Uploads { get; set; } = new(); public List<FormEntry> FormEntries { get; set; } = new();
    public List<Challenge> Challenges { get; set; } = new(); public HashSet<string> Likes { get; set; } = new(); public HashSet<string> Subscriptions { get; set; } = new();
    public HashSet<string> QuizPicks { get; set; } = new(); public Dictionary<string, string> QuizAnswers { get; set; } = new(); public Dictionary<string, int> AppOpens { get; set; } = new();
    public List<SchoolCourse> SchoolCourses { get; set; } = new();
}

/// <summary>Who made a request: an application, a tenant (anonymous session) or a signed-in user.</summary>
public record Caller(string Kind, Tenant Tenant, string TenancyName, User User);

public static class S
{
    public const string NameId = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier";
    public static Db Db = new();
    /// <summary>One request at a time touches the data.</summary>
    public static readonly SemaphoreSlim Gate = new(1, 1);
    static readonly byte[] Key = RandomNumberGenerator.GetBytes(32);
    static int _next = 10000;
    public static int NextId() => Interlocked.Increment(ref _next);

    public static void Load(string path) =>
        Db = JsonSerializer.Deserialize<Db>(File.ReadAllText(path), new JsonSerializerOptions(JsonSerializerDefaults.Web));

    // --- tokens: header.payload.signature, base64url, HS256 with a key made at start ---
    static string B64(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');
    static byte[] UnB64(string s) { s = s.Replace('-', '+').Replace('_', '/'); return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '=')); }
    static byte[] Mac(string s) => HMACSHA256.HashData(Key, Encoding.UTF8.GetBytes(s));

    public static string Sign(JsonObject claims, TimeSpan life)
    {
        claims["exp"] = DateTimeOffset.UtcNow.Add(life).ToUnixTimeSeconds();
        var head = B64(Encoding.UTF8.GetBytes("{\"alg\":\"HS256\",\"typ\":\"JWT\"}")) + "." + B64(Encoding.UTF8.GetBytes(claims.ToJsonString()));
        return head + "." + B64(Mac(head));
    }

    /// <summary>The payload of a token this server signed and that has not expired, else null.</summary>
    public static JsonObject Verify(string token)
    {
        var p = token?.Split('.');
        if (p == null || p.Length != 3) return null;
        try
        {
            if (!CryptographicOperations.FixedTimeEquals(UnB64(p[2]), Mac(p[0] + "." + p[1]))) return null;
            var o = JsonNode.Parse(UnB64(p[1])).AsObject();
            return o["exp"].GetValue<long>() > DateTimeOffset.UtcNow.ToUnixTimeSeconds() ? o : null;
        }
        catch (FormatException) { return null; }
        catch (JsonException) { return null; }
    }

    public static string TenantToken(Tenant t, string name) => Sign(new JsonObject { ["typ"] = "tenant", ["tid"] = t.Id, ["tn"] = name }, TimeSpan.FromDays(30));
    public static string UserToken(User u, Tenant t, string name) =>
        Sign(new JsonObject { ["typ"] = "user", ["tid"] = t.Id, ["tn"] = name, [NameId] = u.Id.ToString(), ["name"] = u.Name }, TimeSpan.FromDays(7));

    /// <summary>The caller named by the bearer token; null when there is none, it is forged or expired, or its user is gone.</summary>
    public static Caller Who(HttpContext h)
    {
        if (h.Items.TryGetValue("caller", out var c)) return (Caller)c;
        var auth = h.Request.Headers.Authorization.ToString();
        var claims = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? Verify(auth[7..].Trim()) : null;
        Caller who = null;
        if (claims != null)
        {
            var kind = (string)claims["typ"];
            var tenant = Db.Tenants.FirstOrDefault(t => t.Id == (int?)claims["tid"]);
            var user = kind == "user" ? Db.Users.FirstOrDefault(u => u.Id.ToString() == (string)claims[NameId]) : null;
            if (kind == "app" || tenant != null && (kind == "tenant" || user != null)) who = new Caller(kind, tenant, (string)claims["tn"], user);
        }
        h.Items["caller"] = who;
        return who;
    }
    public static User Me(HttpContext h) => Who(h)?.User;

    // --- the envelope ---
    public static IResult Ok(object result) => Results.Json(new { success = true, result });
    public static IResult Fail(int status, object result) => Results.Json(new { success = false, result }, statusCode: status);
    public static IResult Bad(string message) => Fail(400, message);
    public static IResult Unauth() => Fail(401, "当前用户登录失效, 请重新登录");
    public static IResult NotFound() => Fail(404, "内容不存在");
    /// <summary>403 with the membership the content needs, as MembershipInfo reads it.</summary>
    public static IResult Forbid(HttpContext h) => Fail(403, Who(h).Tenant.Membership);
    public static bool Blocked(bool membersOnly, HttpContext h) => membersOnly && Me(h)?.IsMembership != true;

    public static List<T> Page<T>(IEnumerable<T> source, int index, int size) => source.Skip(Math.Max(index, 0) * size).Take(size).ToList();
    public static bool Has(string text, string keyword) => string.IsNullOrEmpty(keyword) || (text ?? "").Contains(keyword, StringComparison.OrdinalIgnoreCase);

    // --- look-ups ---
    public static (Tenant, string) FindTenant(string name) => string.IsNullOrEmpty(name)
        ? (Db.Tenants.FirstOrDefault(), Db.Tenants.FirstOrDefault()?.TenancyNames.FirstOrDefault())
        : (Db.Tenants.FirstOrDefault(t => t.TenancyNames.Contains(name, StringComparer.OrdinalIgnoreCase)), name);
    public static User FindUser(string account) => string.IsNullOrWhiteSpace(account) ? null : Db.Users.FirstOrDefault(u =>
        string.Equals(u.UserName, account, StringComparison.OrdinalIgnoreCase) || string.Equals(u.Email, account, StringComparison.OrdinalIgnoreCase)
        || u.Phone != null && (u.Phone == account || u.Region + u.Phone == account));
    public static User UserById(int? id) => Db.Users.FirstOrDefault(u => u.Id == id);
    public static string Avatar(User u, Tenant t) => string.IsNullOrEmpty(u?.AvatarUrl) ? t?.DefaultAvatarUrl ?? Db.Tenants[0].DefaultAvatarUrl : u.AvatarUrl;
    public static object Person(int? id) { var u = UserById(id); return new { id = id ?? 0, avatarUrl = Avatar(u, null), fullName = u?.Name ?? "已注销用户" }; }
    public static List<Speaker> Speakers(IEnumerable<int> ids) => Db.Speakers.Where(s => ids.Contains(s.Id)).ToList();
    public static bool IsSpeakerOf(User u, IEnumerable<int> speakerIds) => u != null && Speakers(speakerIds).Any(s => s.UserId == u.Id);
    public static object TagDto(Tag t) => new { id = t.Id, tenantId = Db.Tenants[0].Id, topMost = t.TopMost, index = t.Index, content = t.Content, icon = t.Icon };
    public static List<object> Related(IEnumerable<int> tagIds) => Db.Tags.Where(t => tagIds.Contains(t.Id)).Select(t => (object)new { tag = TagDto(t) }).ToList();
}
