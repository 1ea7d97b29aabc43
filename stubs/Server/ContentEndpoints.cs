// Stands in for the app's backend: channels (tags), search and home content, videos and playlists with their pay wall,
// comments, news, events, speakers and documents.
using System.Text.RegularExpressions;

namespace Server;

/// <summary>One piece of content as search, channels and recommendations list it (SearchResult).</summary>
public record Hit(string ResultType, int Id, string Title, string Text, string ImageUrl, DateTime CreationTime, TimeSpan? Length, List<int> TagIds, string QACode = null);

public static class ContentEndpoints
{
    static readonly string[] ItemTypes = { "Panel", "NormalVideo", "Playlist", "News", "Document", "Page", "Target", "Conference" };
    /// <summary>AppConstants.ItemType as the query carries it (its name, or its number).</summary>
    public static int ItemType(string s) => int.TryParse(s, out var n) ? n : Array.FindIndex(ItemTypes, x => string.Equals(x, s, StringComparison.OrdinalIgnoreCase));

    static IEnumerable<int> WithChildren(int tagId) => S.Db.Tags.Where(t => t.Id == tagId || t.ParentId == tagId).Select(t => t.Id).ToList();
    public static string QaCode(Question q) => q.ContextId != null ? $"QA/Live/{q.ContextId}/{q.Id}" : $"QA/Unit/{q.UnitContextId}/{q.Id}";

    static IEnumerable<Hit> Hits() => S.Db.Units.Select(u => new Hit("Unit", u.Id, u.Name, u.Description, u.PosterURL, u.Time, u.Length, u.TagIds))
        .Concat(S.Db.Playlists.Select(p => new Hit("Playlist", p.Id, p.Name, null, p.CoverImageURL,
            S.Db.Units.Where(u => p.UnitIds.Contains(u.Id)).Select(u => u.Time).DefaultIfEmpty().Max(), null, p.TagIds)))
        .Concat(S.Db.Lives.Select(l => new Hit("Panel", l.Id, l.Title, l.Description, l.ImageURL, l.StartTime, null, l.TagIds)))
        .Concat(S.Db.News.Select(n => new Hit("News", n.Id, n.Title, n.Content, n.CoverImageUrl, n.CreationTime, null, n.TagIds)))
        .Concat(S.Db.Questions.Select(q => new Hit("Question", q.Id, q.Title, q.Details, null, q.CreationTime, null, new(), QaCode(q))))
        .Concat(S.Db.Answers.Select(a => (a, q: S.Db.Questions.FirstOrDefault(q => q.Id == a.QuestionId))).Where(x => x.q != null)
            .Select(x => new Hit("Answer", x.a.Id, x.q.Title, x.a.Content, null, x.a.CreationTime, null, new(), QaCode(x.q))))
        .Concat(S.Db.Documents.Select(d => new Hit("Document", d.Id, d.Name, null, null, default, null, d.TagIds)));

    static object Dto(Hit h, string keyword = null) => new
    {
        id = h.Id, qaCode = h.QACode, title = h.Title, shortDescription = h.ResultType == "Answer" ? h.Text : null, resultType = h.ResultType, link = (string)null,
        imageUrl = h.ImageUrl, creationTime = h.CreationTime, length = h.Length,
        occurrenceTimes = string.IsNullOrEmpty(keyword) ? 0 : Regex.Matches(h.Title + " " + h.Text, Regex.Escape(keyword), RegexOptions.IgnoreCase).Count
    };

    static object SearchDto(List<Hit> all, IEnumerable<Hit> page, string keyword = null) => new
    {
        panelCounts = all.Count(h => h.ResultType == "Panel"), unitCounts = all.Count(h => h.ResultType == "Unit"), newsCounts = all.Count(h => h.ResultType == "News"),
        playlistCounts = all.Count(h => h.ResultType == "Playlist"), answerCounts = all.Count(h => h.ResultType == "Answer"),
        questionCounts = all.Count(h => h.ResultType == "Question"), documentCounts = all.Count(h => h.ResultType == "Document"), totalCount = all.Count,
        searchResults = page.Select(h => Dto(h, keyword)).ToList()
    };

    static List<Hit> Tagged(int tagId) { var ids = WithChildren(tagId); return Hits().Where(h => h.TagIds.Any(ids.Contains)).OrderByDescending(h => h.CreationTime).ToList(); }
    static object Channel(Tag t) => new { t.Id, tagName = t.Content, t.Icon, childTags = S.Db.Tags.Where(c => c.ParentId == t.Id).OrderBy(c => c.Index).Select(Channel).ToList() };

    // --- videos ---
    public static Unit FindUnit(int id) => S.Db.Units.FirstOrDefault(u => u.Id == id);
    static List<Sku> SkusOf(Unit u) => S.Db.Skus.Where(s => s.Id == u.SkuId || S.Db.Playlists.Any(p => p.SkuId == s.Id && p.UnitIds.Contains(u.Id))).ToList();
    static Order OrderOf(Sku s, User me) => me == null ? null : S.Db.Orders.FirstOrDefault(o => o.SkuId == s.Id && o.UserId == me.Id);
    /// <summary>Free, or one of the SKUs that sell it is paid for by the caller.</summary>
    static bool CanWatch(Unit u, User me) { var paid = SkusOf(u).Where(s => s.Price > 0).ToList(); return paid.Count == 0 || paid.Any(s => OrderOf(s, me)?.Paid == true); }
    static Playback Play(Unit u, User me) => CanWatch(u, me) ? u.Playback : new Playback { AmshlsV3URL = "<-Pay required->", AmsMpegDashURL = "<-Pay required->" };
    static Category CategoryOf(Unit u) => S.Db.Categories.FirstOrDefault(c => c.Id == u.CategoryId);

    public static object SkuDto(Sku s, User me)
    {
        var o = OrderOf(s, me);
        return new
        {
            s.Id, s.Price, s.UnitId, s.PlaylistId, s.IsPhysical, s.ProductType, s.RelatedProductName, s.RelatedProductImage,
            paystatus = new { hasAnOrder = o != null, orderId = o?.Id, orderPaid = o?.Paid == true }, ordersCount = S.Db.Orders.Count(x => x.SkuId == s.Id)
        };
    }

    public static object UnitItem(Unit u, User me) => u == null ? null : new
    {
        u.Id, u.Name, u.Description, u.PosterURL, u.PreviewPlayUrl, u.Length, u.Time, u.WatchTimes, u.LikeCounts, category = CategoryOf(u), playback = Play(u, me)
    };

    static List<object> SkusOf(Playlist p, User me) => S.Db.Skus.Where(s => s.Id == p.SkuId).Select(s => SkuDto(s, me)).ToList();
    static object PlaylistDto(Playlist p, User me) => new { p.Id, p.Name, p.UniqueCode, p.CoverImageURL, p.IsFeatured, p.IsHomeRecommended, skus = SkusOf(p, me) };
    static IEnumerable<Unit> UnitsOf(Playlist p) => p.UnitIds.Select(FindUnit).Where(u => u != null);

    static IResult Comments(string kind, int id, int pageIndex, int pageSize) => S.Ok(S.Page(S.Db.Comments.Where(c => c.Kind == kind && c.TargetId == id)
        .OrderByDescending(c => c.CreationTime), pageIndex, pageSize).Select(c => new { c.Id, title = (string)null, c.Content, c.CreationTime, publisher = S.Person(c.UserId) }));

    static IResult AddComment(HttpContext h, string kind, int id, bool exists, string text, IResult done)
    {
        if (S.Me(h) is not { } u) return S.Unauth();
        if (!exists) return S.NotFound();
        if (string.IsNullOrWhiteSpace(text)) return S.Bad("评论内容不能为空");
        S.Db.Comments.Add(new Comment { Id = S.NextId(), Kind = kind, TargetId = id, UserId = u.Id, Content = text.Trim(), CreationTime = DateTime.UtcNow });
        return done;
    }

    public static void Map(RouteGroupBuilder api)
    {
        // Search is paged from 1, ten a page; so are the contents of one channel.
        api.MapGet("api/v3/search/all", (string keyword, string filter, int pageIndex) =>
        {
            var all = Hits().Where(h => S.Has(h.Title, keyword) || h.Text != null && S.Has(h.Text, keyword)).OrderByDescending(h => h.CreationTime).ToList();
            return S.Ok(SearchDto(all, S.Page(all.Where(h => filter == null || h.ResultType == filter), pageIndex - 1, 10), keyword));
        });
        api.MapGet("api/v3/search/tags/tagById", (int tagId, int pageIndex) => { var all = Tagged(tagId); return S.Ok(SearchDto(all, S.Page(all, pageIndex - 1, 10))); });
        api.MapGet("api/v3/search/RecommentV2", (int pageIndex, string type) =>
        {
            var all = Hits().Where(h => h.ResultType == type).OrderByDescending(h => h.CreationTime).ToList();
            return S.Ok(SearchDto(all, S.Page(all, pageIndex, 10)));
        });
        // Home sections: one per top channel, with its newest content.
        api.MapGet("api/v3/search/homecontent", (int pageIndex, int? pageSize) => S.Ok(S.Page(S.Db.Tags.Where(t => t.TopMost).OrderBy(t => t.Index), pageIndex, pageSize ?? 4)
            .Select(t => new { t.Id, t.Icon, title = t.Content, items = Tagged(t.Id).Take(6).Select(x => Dto(x)).ToList() })));
        api.MapGet("api/v3/search/parenttagswith/{takeCount:int}", (int takeCount, int tagId, int pageIndex, int? pageSize) => S.Ok(S.Page(
            S.Db.Tags.Where(t => t.ParentId == tagId).OrderBy(t => t.Index), pageIndex, pageSize ?? 5)
            .Select(t => new { t.Id, t.Icon, t.Content, related = Tagged(t.Id).Take(takeCount).Select(x => new { relatedObject = Dto(x) }).ToList() })));
        api.MapGet("api/v3/search/tags", (bool? onlyTopMost, int pageIndex, string searchText) => S.Ok(S.Page(
            S.Db.Tags.Where(t => (onlyTopMost != true || t.TopMost) && S.Has(t.Content, searchText)).OrderBy(t => t.Index), pageIndex, 20).Select(Channel)));

        // A list of the category's videos, each with its category (what VideoUnitsViewModel reads).
        api.MapGet("api/v3/video/Categories/{id:int}/Units", (HttpContext h, int id, int pageIndex) => !S.Db.Categories.Any(c => c.Id == id) ? S.NotFound()
            : S.Ok(S.Page(S.Db.Units.Where(u => u.CategoryId == id).OrderByDescending(u => u.Time), pageIndex, 20).Select(u => UnitItem(u, S.Me(h))).ToList()));
        api.MapGet("api/v3/video/Playlists", (HttpContext h, int pageIndex, bool? onlyHome, string searchText) => S.Ok(S.Page(
            S.Db.Playlists.Where(p => (onlyHome != true || p.IsHomeRecommended) && S.Has(p.Name, searchText)), pageIndex, 20).Select(p => PlaylistDto(p, S.Me(h)))));
        // Featured playlists, maxNumberOfBanners a page, each with its first maxNumberOfCategories videos.
        api.MapGet("api/v3/video/PlaylistUnits", (HttpContext h, int pageIndex, int? maxNumberOfBanners, int? maxNumberOfCategories, bool? isFeatured) => S.Ok(S.Page(
            S.Db.Playlists.Where(p => isFeatured != true || p.IsFeatured), pageIndex, maxNumberOfBanners ?? 3).Select(p => new
            {
                p.Id, p.Name, p.UniqueCode, p.CoverImageURL, p.IsFeatured, p.IsHomeRecommended, skus = SkusOf(p, S.Me(h)),
                playlistUnits = UnitsOf(p).Take(maxNumberOfCategories ?? 4).Select(u => new { unit = UnitItem(u, S.Me(h)) }).ToList()
            })));
        api.MapGet("api/v3/video/Playlists/{id:int}/Units", (HttpContext h, int id, int pageIndex) =>
            S.Db.Playlists.FirstOrDefault(p => p.Id == id) is not { } p ? S.NotFound()
                : S.Ok(new { playlist = PlaylistDto(p, S.Me(h)), units = S.Page(UnitsOf(p), pageIndex, 20).Select(u => UnitItem(u, S.Me(h))).ToList() }));

        // The detail counts a view and, for a signed-in user, goes into the watch history.
        api.MapGet("api/v3/video/Units/{id:int}", (HttpContext h, int id) =>
        {
            if (FindUnit(id) is not { } u) return S.NotFound();
            if (S.Blocked(u.Membership, h)) return S.Forbid(h);
            var me = S.Me(h);
            u.WatchTimes++;
            if (me != null)
            {
                S.Db.Histories.RemoveAll(m => m.UserId == me.Id && m.TargetId == id);
                S.Db.Histories.Add(new Mark { UserId = me.Id, TargetId = id, CreationTime = DateTime.UtcNow });
            }
            return S.Ok(new
            {
                u.Id, u.Name, u.Description, u.PosterURL, u.Time, releaseDateTime = u.Time, u.Length, u.ShareURL, u.VmapAddress, u.LikeCounts, u.WatchTimes,
                subtitles = u.Subtitles.Select(s => new { s.Id, s.Language, s.LanguageDisplay, s.AmsAccessURL }).ToList(),
                liked = me == null ? (bool?)null : S.Db.Likes.Contains($"{me.Id}:{id}"),
                favorited = me == null ? (bool?)null : S.Db.Favorites.Any(m => m.UserId == me.Id && m.TargetId == id),
                payStatus = new { canCurrentlyWatch = CanWatch(u, me), buyOptions = SkusOf(u).Select(s => new { sku = SkuDto(s, me), bought = OrderOf(s, me)?.Paid == true }).ToList() },
                isAudioOnly = false, isSpeakerViewing = S.IsSpeakerOf(me, u.SpeakerIds), u.EnableQASystem, enableEmbed = false, auditEnabled = false,
                related = S.Related(u.TagIds), playback = Play(u, me), u.PreviewPlayUrl, line = (object)null, category = CategoryOf(u)
            });
        });
        api.MapGet("api/v3/video/units/{id:int}/downloads", (HttpContext h, int id) => FindUnit(id) is not { } u ? S.NotFound()
            : S.Blocked(u.Membership, h) ? S.Forbid(h) : S.Ok(CanWatch(u, S.Me(h)) ? u.Downloads : new List<Download>()));
        api.MapGet("api/v3/video/Units/{id:int}/Suggestions", (HttpContext h, int id) => FindUnit(id) is not { } u ? S.NotFound() : S.Ok(S.Db.Units
            .Where(x => x.Id != id && (x.CategoryId == u.CategoryId || x.TagIds.Any(u.TagIds.Contains))).Take(10).Select(x => UnitItem(x, S.Me(h)))));
        api.MapGet("api/v3/video/Banner/{code}", (string code) => S.Ok(S.Db.Banners.Where(b => b.Code == code && b.IsActive).OrderBy(b => b.Index)));
        api.MapGet("api/v3/video/home/banners", () => S.Ok(S.Db.HomeBanners));

        // A toggle: likes the video, or takes the like back.
        api.MapPost("api/video/like/{id:int}", (HttpContext h, int id) =>
        {
            if (S.Me(h) is not { } me) return S.Unauth();
            if (FindUnit(id) is not { } u) return S.NotFound();
            var liked = S.Db.Likes.Add($"{me.Id}:{id}");
            if (!liked) S.Db.Likes.Remove($"{me.Id}:{id}");
            u.LikeCounts += liked ? 1 : -1;
            return S.Ok(liked);
        });
        api.MapGet("api/video/Comments/{id:int}", (int id, int pageIndex, int? pageSize) => Comments("unit", id, pageIndex, pageSize ?? 20));
        api.MapPost("api/video/Comment/{id:int}/Add", (HttpContext h, int id, string text) => AddComment(h, "unit", id, FindUnit(id) != null, text, S.Ok(true)));
        api.MapGet("api/v3/video/SubtitleContent/{id:int}", (int id) =>
            S.Db.Units.SelectMany(u => u.Subtitles).FirstOrDefault(s => s.Id == id) is not { } s ? S.NotFound() : S.Ok(s.Contents.Select((c, i) => new
            {
                id = s.Id * 1000 + i, subtitleId = s.Id, c.StartTime, c.EndTime, c.Content, length = (int)(c.EndTime - c.StartTime).TotalSeconds
            })));
        api.MapGet("api/v3/video/Exclusives/{id:int}/playlists", (HttpContext h, int id, int pageIndex, int? pageSize, string origin) =>
            S.Db.Exclusives.FirstOrDefault(e => e.Id == id) is not { } e ? S.NotFound() : S.Ok(new
            {
                exclusive = new { e.Id, e.Name, e.UniqueCode, e.PosterUrl },
                playlists = S.Page(S.Db.Playlists.Where(p => e.PlaylistIds.Contains(p.Id)), pageIndex, pageSize ?? 10).Select(p => PlaylistDto(p, S.Me(h))).ToList()
            }));

        // --- news ---
        api.MapGet("api/news/search", (string keyword, int pageNumber) => S.Ok(S.Page(S.Db.News.Where(n => S.Has(n.Title, keyword) || S.Has(n.Content, keyword))
            .OrderByDescending(n => n.CreationTime), pageNumber, 20).Select(n => new { n.Id, n.Title, n.CoverImageUrl, n.CreationTime, n.PreviewImages, tags = S.Db.Tags.Where(t => n.TagIds.Contains(t.Id)).Select(S.TagDto) })));
        api.MapGet("api/news/{id:int}", (HttpContext h, int id) =>
        {
            if (S.Db.News.FirstOrDefault(n => n.Id == id) is not { } n) return S.NotFound();
            if (S.Blocked(n.Membership, h)) return S.Forbid(h);
            return S.Ok(new
            {
                n.Id, n.Title, n.CoverImageUrl, n.CreationTime, n.Content, n.WebUrl, relatedUnit = n.RelatedUnitId is int uid ? UnitItem(FindUnit(uid), S.Me(h)) : null,
                comments = S.Db.Comments.Count(c => c.Kind == "news" && c.TargetId == id), tags = S.Db.Tags.Where(t => n.TagIds.Contains(t.Id)).Select(S.TagDto).ToList()
            });
        });
        api.MapGet("api/news/{id:int}/comments", (int id, int pageIndex, int? pageSize) => Comments("news", id, pageIndex, pageSize ?? 20));
        api.MapPost("api/news/{id:int}/comments", (HttpContext h, int id, TextBody b) => AddComment(h, "news", id, S.Db.News.Any(n => n.Id == id), b?.Content, Results.NoContent()));

        // --- events ---
        api.MapGet("api/activity/search", (string keyword, int pageNumber) => S.Ok(S.Page(S.Db.Activities.Where(a => S.Has(a.Title, keyword) || S.Has(a.Description, keyword))
            .OrderByDescending(a => a.StartTime), pageNumber, 20).Select(a => new { a.Id, a.Title, a.StartTime, a.ImageUrl })));
        api.MapGet("api/activity/{id:int}", (int id) => S.Db.Activities.FirstOrDefault(a => a.Id == id) is { } a ? S.Ok(a) : S.NotFound());

        // --- speakers ---
        api.MapGet("api/v3/speakers", (int contentId, string itemType, int? takeSpeakerNum) =>
        {
            var ids = ItemType(itemType) switch
            {
                0 => S.Db.Lives.FirstOrDefault(x => x.Id == contentId)?.SpeakerIds, 1 => FindUnit(contentId)?.SpeakerIds,
                3 => S.Db.News.FirstOrDefault(x => x.Id == contentId)?.SpeakerIds, 7 => S.Db.Conferences.FirstOrDefault(x => x.Id == contentId)?.SpeakerIds, _ => null
            };
            return S.Ok(S.Speakers(ids ?? new()).Take(takeSpeakerNum ?? int.MaxValue));
        });
        api.MapGet("api/v3/speakers/{id:int}", (int id) => S.Db.Speakers.FirstOrDefault(s => s.Id == id) is { } s ? S.Ok(s) : S.NotFound());
        api.MapGet("api/v3/speakers/{id:int}/contentList", (int id, string itemType, int pageIndex) =>
        {
            var type = itemType == null ? -1 : ItemType(itemType);
            var all = S.Db.Lives.Where(l => l.SpeakerIds.Contains(id)).Select(l => (0, l.Title, l.Id, l.ImageURL, (TimeSpan?)null))
                .Concat(S.Db.Units.Where(u => u.SpeakerIds.Contains(id)).Select(u => (1, u.Name, u.Id, u.PosterURL, (TimeSpan?)u.Length)))
                .Concat(S.Db.News.Where(n => n.SpeakerIds.Contains(id)).Select(n => (3, n.Title, n.Id, n.CoverImageUrl, (TimeSpan?)null)))
                .Concat(S.Db.Conferences.Where(c => c.SpeakerIds.Contains(id)).Select(c => (7, c.Name, c.Id, c.PosterUrl, (TimeSpan?)null)));
            return S.Ok(S.Page(all.Where(x => type < 0 || x.Item1 == type), pageIndex, 20)
                .Select(x => new { title = x.Item2, contentId = x.Item3, coverImageUrl = x.Item4, videoLength = x.Item5, contentType = x.Item1 }));
        });

        // --- documents (IFileService; the app's code holds no paths for it, these are this server's) ---
        api.MapGet("api/v3/documents/tags", () => S.Ok(S.Db.DocumentTags));
        api.MapGet("api/v3/documents", (int tagId, int pageIndex) => S.Ok(S.Page(S.Db.Documents.Where(d => d.TagIds.Contains(tagId)), pageIndex, 20).Select(d => new { d.Id, d.Name })));
        api.MapGet("api/v3/documents/featured", () => S.Ok(S.Db.Documents.Where(d => d.Featured).Select(d => new { d.Id, d.Name })));
        api.MapGet("api/v3/documents/{id:int}", (HttpContext h, int id) => S.Db.Documents.FirstOrDefault(d => d.Id == id) is not { } d ? S.NotFound()
            : S.Blocked(d.Membership, h) ? S.Forbid(h) : S.Ok(new { d.Id, d.Name, d.BlobURL }));
    }
}

public record TextBody(string Content, string Title);
