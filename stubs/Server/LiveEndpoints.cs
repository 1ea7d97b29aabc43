// Stands in for the app's backend: lives (panels) and what goes on in them (booking, chat history, photo wall, quizzes,
// sign-up forms, push streaming), questions and answers on lives and videos, and conferences.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.SignalR;

namespace Server;

public record ChatBody(int PanelId, string Message, BlobBody BlobDto);
public record BlobBody(string BlobDisplayName, string BlobUrl, TimeSpan? MediaTimeLength);
public record PhotoBody(string PhotoUrl);
public record FormBody(string ContentType, int? ContentId, List<string> Questions, List<string> Answers);

public static class LiveEndpoints
{
    static Live FindLive(int? id) => S.Db.Lives.FirstOrDefault(l => l.Id == id);
    static Question FindQuestion(int id) => S.Db.Questions.FirstOrDefault(q => q.Id == id);
    static string Booking(User u, int type, int id) => $"{u.Id}:{type}:{id}";
    static bool Booked(User u, int type, int id) => u != null && S.Db.Subscriptions.Contains(Booking(u, type, id));
    static bool Filled(User u, int? formId, int? type, int? id) =>
        u != null && S.Db.FormEntries.Any(e => e.UserId == u.Id && e.FormId == formId && e.ContentType == type && e.ContentId == id);

    public static object FormDto(Form f) => new { tableId = f.Id, f.TableName, f.TableJson, f.Link, f.Description, f.DynamicBlacklistInfo };
    /// <summary>The ids of the form's inputs marked isRequired, at any depth of its card JSON.</summary>
    static IEnumerable<string> Required(JsonNode n) => n switch
    {
        JsonObject o => (o["isRequired"]?.GetValue<bool>() == true && o["id"] != null ? new[] { (string)o["id"] } : Array.Empty<string>()).Concat(o.SelectMany(p => Required(p.Value))),
        JsonArray a => a.SelectMany(Required),
        _ => Enumerable.Empty<string>()
    };

    /// <summary>Books a live (type 0) or conference (type 7); one with a sign-up form is booked by filling the form first.</summary>
    static IResult Book(HttpContext h, int type, int id, bool exists, int leadStatus, int? formId)
    {
        if (S.Me(h) is not { } u) return S.Unauth();
        if (!exists) return S.NotFound();
        if (leadStatus != 1 && leadStatus != 4) return S.Bad("无需预约");
        if (formId != null && !Filled(u, formId, type, id)) return S.Bad("GoToSignupTablePage");
        S.Db.Subscriptions.Add(Booking(u, type, id));
        return S.Ok(true);
    }

    static object QuestionDto(Question q, User me) => new
    {
        q.Id, q.Title, q.Details, q.ContextId, q.InquirerId, q.UnitContextId, inquirer = S.Person(q.InquirerId), q.CreationTime, q.ViewTimes, votes = q.Voters.Count,
        answers = S.Db.Answers.Count(a => a.QuestionId == q.Id), voted = me == null ? (bool?)null : q.Voters.Contains(me.Id), q.Passed, q.Ignored, auditEnabled = false
    };
    static object AnswerDto(Answer a, User me) => new
    {
        a.Id, a.Content, contextId = a.QuestionId, a.ResponderId, responder = S.Person(a.ResponderId), votes = a.Voters.Count, a.CreationTime,
        voted = me == null ? (bool?)null : a.Voters.Contains(me.Id), isSpeaker = FindQuestion(a.QuestionId) is { } q && Hosts(S.UserById(a.ResponderId), q)
    };
    /// <summary>The user is a speaker of the live or video the question was asked on.</summary>
    static bool Hosts(User u, Question q) => S.IsSpeakerOf(u, (q.ContextId != null ? FindLive(q.ContextId)?.SpeakerIds : ContentEndpoints.FindUnit(q.UnitContextId ?? 0)?.SpeakerIds) ?? new());
    static IResult Questions(HttpContext h, Func<Question, bool> which, int index, int size) =>
        S.Ok(S.Page(S.Db.Questions.Where(which).OrderByDescending(q => q.CreationTime), index, size).Select(q => QuestionDto(q, S.Me(h))));

    static IResult Ask(HttpContext h, int? liveId, int? unitId, TextBody b)
    {
        if (S.Me(h) is not { } u) return S.Unauth();
        if (liveId != null ? FindLive(liveId) == null : ContentEndpoints.FindUnit(unitId.Value) == null) return S.NotFound();
        if (string.IsNullOrWhiteSpace(b?.Title)) return S.Bad("问题不能为空");
        S.Db.Questions.Add(new Question { Id = S.NextId(), Title = b.Title.Trim(), ContextId = liveId, UnitContextId = unitId, InquirerId = u.Id, CreationTime = DateTime.UtcNow });
        return Results.NoContent();
    }

    /// <summary>Votes are toggles, and not on one's own post.</summary>
    static IResult Vote(HttpContext h, List<int> voters, int? authorId)
    {
        if (S.Me(h) is not { } u) return S.Unauth();
        if (voters == null) return S.NotFound();
        if (authorId == u.Id) return S.Bad("不能给自己点赞");
        if (!voters.Remove(u.Id)) voters.Add(u.Id);
        return Results.NoContent();
    }

    static IResult Mark(HttpContext h, int id, Action<Question> change)
    {
        if (S.Me(h) is not { } u) return S.Unauth();
        if (FindQuestion(id) is not { } q) return S.NotFound();
        if (!Hosts(u, q)) return S.Bad("只有本场嘉宾可以处理提问");
        change(q);
        return Results.NoContent();
    }

    public static void Map(RouteGroupBuilder api)
    {
        // currentOrPast: True lists the lives not yet ended, soonest first; False the ended ones, latest first.
        api.MapGet("api/v2/activities", (int pageIndex, int? pageSize, bool? currentOrPast) => S.Ok(S.Page(S.Db.Lives
            .Where(l => currentOrPast == null || (l.EndTime > DateTime.UtcNow) == currentOrPast)
            .OrderBy(l => currentOrPast == false ? -l.StartTime.Ticks : l.StartTime.Ticks), pageIndex, pageSize ?? 20)
            .Select(l => new { l.Id, l.Title, l.Description, l.ImageURL, l.StartTime, l.EndTime, l.Location, l.LiveState, l.IsChatEnabled, l.IsQuizEnabled, l.EnableQASystem })));

        api.MapGet("api/v2/activities/{id:int}", async (HttpContext h, int id, IHubContext<ViewerHub> viewers) =>
        {
            if (FindLive(id) is not { } l) return S.NotFound();
            if (S.Blocked(l.Membership, h)) return S.Forbid(h);
            var me = S.Me(h);
            var speaker = S.IsSpeakerOf(me, l.SpeakerIds);
            var showSignUp = l.PanelLeadStatus is 1 or 4 && !Booked(me, 0, id);
            await ViewerHub.PageLoaded(viewers.Clients.All, id);
            return S.Ok(new
            {
                l.Id, l.Title, l.Description, l.ImageURL, l.StartTime, l.EndTime, l.Location, l.IsChatEnabled, l.IsPhotowallEnabled, auditEnabled = false, allowEmbed = false,
                l.AmshlSv3Url, l.AmsStreamingUrl, l.ExternalLiveWebUrl, viewTimes = ViewerHub.Loads(id), l.SharedUrl, subtitles = Array.Empty<object>(),
                sharedFiles = S.Db.Documents.Where(d => l.DocumentIds.Contains(d.Id)).Select(d => new { d.Id, fileName = d.Name, downloadLink = d.BlobURL, documentId = d.Id }).ToList(),
                episodes = Array.Empty<object>(), photosInIt = S.Db.Photos.Count(p => p.LiveId == id), l.IsQuizEnabled, l.EnableQASystem,
                speakers = S.Speakers(l.SpeakerIds).Select(s => new { speaker = new { s.Id, s.SpeakerName, s.SpeakerIntroduction, s.SpeakerAvatarUrl, isDisplay = true }, speakerId = s.Id, s.Id, userId = s.UserId ?? 0 }).ToList(),
                formId = l.SignupTableId, l.SignupTableId, signupTableEntityId = l.SignupTableId == null ? (int?)null : id, signupTableEntityType = l.SignupTableId == null ? (int?)null : 0,
                signupForm = (object)null, l.QuizCollectionId, isSpeakerViewing = speaker, streamingInfo = speaker ? l.StreamingInfo : null,
                checkInStatusV2 = new { timeLiveStatus = l.LiveState, playerStatus = showSignUp ? 2 : 1, showSignUp },
                related = S.Related(l.TagIds), summitId = (int?)null, workflow = (string)null, l.PanelLeadStatus, auditStatus = 0
            });
        });
        api.MapPost("api/v2/live/{id:int}/subscribe", (HttpContext h, int id) => Book(h, 0, id, FindLive(id) != null, FindLive(id)?.PanelLeadStatus ?? 0, FindLive(id)?.SignupTableId));

        api.MapGet("api/v2/activities/{id:int}/photos", (int id, int pageIndex) =>
        {
            var all = S.Db.Photos.Where(p => p.LiveId == id).OrderByDescending(p => p.Id).ToList();
            return S.Ok(new { photos = S.Page(all, pageIndex, 20).Select(p => new { previewAddress = p.PhotoUrl, p.PhotoUrl, p.Id }).ToList(), counts = all.Count });
        });
        api.MapPost("api/v2/activities/{id:int}/photos", (HttpContext h, int id, PhotoBody b) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (FindLive(id) is not { } l) return S.NotFound();
            if (!l.IsPhotowallEnabled) return S.Bad("照片墙未开启");
            if (string.IsNullOrWhiteSpace(b?.PhotoUrl)) return S.Bad("请选择照片");
            S.Db.Photos.Add(new Photo { Id = S.NextId(), LiveId = id, UserId = u.Id, PhotoUrl = b.PhotoUrl });
            return Results.NoContent();
        });

        // Chat: the hub of this server, one room per live; the history is newest first, paged from 1 as the app asks
        // (LiveChatViewModel.LoadMoreCommand), for all messages and for the speakers-only list alike.
        api.MapGet("api/v3/im/setting/{id:int}", (HttpContext h, int id) => FindLive(id) == null ? S.NotFound()
            : S.Ok(new { livePanelBlobContainer = "live-panel", realTimeChatUrl = $"https://{h.Request.Host}/hubs/chat", realTimeChatRoomId = ChatHub.Room(id) }));
        api.MapGet("api/v3/im/{id:int}", (int id, int pageIndex, int? pageSize, bool? onlySpeaker) => S.Ok(S.Page(S.Db.Chat
            .Where(m => m.PanelId == id && (onlySpeaker != true || m.IsSpeakerTalking)).OrderByDescending(m => m.Id), pageIndex - 1, pageSize ?? 20).Select(m => new
            {
                m.Id, m.CreationTime, user = S.Person(m.UserId), m.DisplayName, m.DisplayAvatar, m.Message, m.AttachmentUrl, m.AttachmentDisplayName, m.MediaTimeLength, m.IsSpeakerTalking
            })));
        api.MapPost("api/v3/im/send", (HttpContext h, ChatBody b) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (FindLive(b.PanelId) is not { } l) return S.NotFound();
            if (!l.IsChatEnabled) return S.Bad("本场直播未开启聊天");
            if (u.Blocked) return S.Bad("您已被禁言");
            if (string.IsNullOrWhiteSpace(b.Message) && string.IsNullOrWhiteSpace(b.BlobDto?.BlobUrl)) return S.Bad("消息不能为空");
            var m = new ChatMessage
            {
                Id = S.NextId(), PanelId = l.Id, UserId = u.Id, DisplayName = u.Name, DisplayAvatar = S.Avatar(u, S.Who(h).Tenant), Message = b.Message,
                AttachmentUrl = b.BlobDto?.BlobUrl, AttachmentDisplayName = b.BlobDto?.BlobDisplayName, MediaTimeLength = b.BlobDto?.MediaTimeLength,
                IsSpeakerTalking = S.IsSpeakerOf(u, l.SpeakerIds), CreationTime = DateTime.UtcNow
            };
            S.Db.Chat.Add(m);
            return S.Ok(m.Id);
        });

        api.MapGet("api/Quiz/quizcollections/{id:long}/quizs", (HttpContext h, long id, int pageIndex) =>
        {
            var me = S.Me(h);
            return S.Ok(S.Page(S.Db.Quizzes.Where(q => q.QuizCollectionId == id), pageIndex, 20).Select(q => new
            {
                q.Id, q.Discriminator, q.Question, q.QuizCollectionId, choices = q.Choices.Select(c => new { c.Id, c.Content }).ToList(),
                myChoiceIds = q.Choices.Where(c => me != null && S.Db.QuizPicks.Contains($"{me.Id}:{c.Id}")).Select(c => c.Id).ToList(),
                myAnswer = me == null ? null : S.Db.QuizAnswers.GetValueOrDefault($"{me.Id}:{q.Id}")
            }));
        });
        // The result says whether the choice was wrong; a choice picked before answers 409 with the same result.
        api.MapPost("api/Quiz/answer/{choiceId:int}", (HttpContext h, int choiceId) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (S.Db.Quizzes.SelectMany(q => q.Choices).FirstOrDefault(c => c.Id == choiceId) is not { } c) return S.Bad("选项不存在");
            return S.Db.QuizPicks.Add($"{u.Id}:{choiceId}") ? S.Ok(!c.Correct) : S.Fail(409, !c.Correct);
        });
        api.MapPost("api/Quiz/answerSubjective/{quizId:int}", (HttpContext h, int quizId, [FromBody] string answer) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (S.Db.Quizzes.FirstOrDefault(q => q.Id == quizId && q.Discriminator == "SubjectiveQuize") == null) return S.Bad("题目不存在");
            if (string.IsNullOrWhiteSpace(answer)) return S.Bad("请填写答案");
            S.Db.QuizAnswers[$"{u.Id}:{quizId}"] = answer.Trim();
            return S.Ok(true);
        });

        // Sign-up forms. The answer is a bare SignupStatus: 0 SignupSuccessful, 1 Signuped, 2 OnBlacklist (3 InvalidEmail).
        api.MapGet("api/forms/{id:int}/onboard", (int id) => S.Db.Forms.FirstOrDefault(f => f.Id == id) is { } f ? S.Ok(FormDto(f)) : S.NotFound());
        api.MapPost("api/forms/onboard/{id:int}", (HttpContext h, int id, FormBody b) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (S.Db.Forms.FirstOrDefault(f => f.Id == id) is not { } f) return S.NotFound();
            var answers = new Dictionary<string, string>();
            for (var i = 0; i < Math.Min(b.Questions?.Count ?? 0, b.Answers?.Count ?? 0); i++) answers[b.Questions[i]] = b.Answers[i];
            if (Required(JsonNode.Parse(f.TableJson ?? "{}")).Any(q => string.IsNullOrWhiteSpace(answers.GetValueOrDefault(q)))) return S.Bad("请填写所有必填项");
            int? type = int.TryParse(b.ContentType, out var t) ? t : null;
            var status = f.Blacklist.Any(x => x == u.Phone || x == u.Email) ? 2 : Filled(u, id, type, b.ContentId) ? 1 : 0;
            if (status == 0)
            {
                S.Db.FormEntries.Add(new FormEntry { UserId = u.Id, FormId = id, ContentType = type, ContentId = b.ContentId, Questions = b.Questions, Answers = b.Answers });
                if (type is 0 or 7 && b.ContentId != null) S.Db.Subscriptions.Add(Booking(u, type.Value, b.ContentId.Value));
            }
            return Results.Content(status.ToString(), "application/json");
        });

        // Pushing a live from the phone: only its speakers may.
        api.MapPost("api/v2/activities/{id:int}/startlive", (HttpContext h, int id) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (FindLive(id) is not { } l) return S.NotFound();
            if (!S.IsSpeakerOf(u, l.SpeakerIds)) return S.Fail(403, "您不是本场直播的嘉宾");
            l.LiveState = 3;
            return S.Ok(new { rtmpUrl = l.StreamingInfo?.RtmpUrl, rtmpKey = l.StreamingInfo?.RtmpKey, provider = l.StreamingInfo?.Provider ?? 0 });
        });
        api.MapPost("api/v2/activities/{id:int}/stoplive", (HttpContext h, int id) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (FindLive(id) is not { } l || !S.IsSpeakerOf(u, l.SpeakerIds)) return Results.Json(new { isSucceed = false, errorMessage = "您不是本场直播的嘉宾" }, statusCode: 403);
            l.LiveState = 5;
            return Results.Json(new { isSucceed = true });
        });

        // --- questions and answers ---
        api.MapGet("api/QA/Panels/{id:int}/Questions", (HttpContext h, int id, int index, int? size) => Questions(h, q => q.ContextId == id, index, size ?? 50));
        api.MapPost("api/QA/Panels/{id:int}/Questions", (HttpContext h, int id, TextBody b) => Ask(h, id, null, b));
        api.MapGet("api/QA/Units/{id:int}/Questions", (HttpContext h, int id, int index, int? size) => Questions(h, q => q.UnitContextId == id, index, size ?? 50));
        api.MapPost("api/QA/Units/{id:int}/Questions", (HttpContext h, int id, TextBody b) => Ask(h, null, id, b));
        api.MapGet("api/QA/Questions/{id:int}/Answers", (HttpContext h, int id, int index, int? size) =>
        {
            if (FindQuestion(id) is not { } q) return S.NotFound();
            var me = S.Me(h);
            q.ViewTimes++;
            return S.Ok(new
            {
                answer = (object)null, question = QuestionDto(q, me), canAnswer = me != null && me.Id != q.InquirerId,
                answers = S.Page(S.Db.Answers.Where(a => a.QuestionId == id).OrderBy(a => a.CreationTime), index, size ?? 50).Select(a => AnswerDto(a, me)).ToList()
            });
        });
        api.MapPost("api/QA/Questions/{id:int}/Answers", (HttpContext h, int id, TextBody b) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (FindQuestion(id) is not { } q) return S.NotFound();
            if (q.InquirerId == u.Id) return S.Bad("不能回答自己的提问");
            if (string.IsNullOrWhiteSpace(b?.Content)) return S.Bad("回答不能为空");
            S.Db.Answers.Add(new Answer { Id = S.NextId(), QuestionId = id, Content = b.Content.Trim(), ResponderId = u.Id, CreationTime = DateTime.UtcNow });
            return Results.NoContent();
        });
        api.MapPost("api/QA/Questions/{id:int}", (HttpContext h, int id) => Vote(h, FindQuestion(id)?.Voters, FindQuestion(id)?.InquirerId));
        api.MapPost("api/QA/Answers/{id:int}", (HttpContext h, int id) =>
            Vote(h, S.Db.Answers.FirstOrDefault(a => a.Id == id)?.Voters, S.Db.Answers.FirstOrDefault(a => a.Id == id)?.ResponderId));
        api.MapPatch("api/QA/Questions/{id:int}", (HttpContext h, int id, TextBody b) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (FindQuestion(id) is not { } q) return S.NotFound();
            if (q.InquirerId != u.Id) return S.Fail(403, "只能修改自己的提问");
            if (string.IsNullOrWhiteSpace(b?.Title)) return S.Bad("问题不能为空");
            q.Title = b.Title.Trim();
            return Results.NoContent();
        });
        api.MapPatch("api/QA/Answers/{id:int}", (HttpContext h, int id, TextBody b) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (S.Db.Answers.FirstOrDefault(x => x.Id == id) is not { } a) return S.NotFound();
            if (a.ResponderId != u.Id) return S.Bad("只能修改自己的回答");
            if (string.IsNullOrWhiteSpace(b?.Content)) return S.Bad("回答不能为空");
            a.Content = b.Content.Trim();
            return Results.NoContent();
        });
        api.MapGet("api/QA/Me/Questions", (HttpContext h, int index, string search) => S.Me(h) is not { } u ? S.Unauth()
            : Questions(h, q => q.InquirerId == u.Id && S.Has(q.Title, search), index, 20));
        api.MapGet("api/QA/AskMe/Questions", (HttpContext h, int index, string search) => S.Me(h) is not { } u ? S.Unauth()
            : Questions(h, q => Hosts(u, q) && S.Has(q.Title, search), index, 20));
        api.MapGet("api/QA/Me/Answers", (HttpContext h, int index, string search) => S.Me(h) is not { } u ? S.Unauth() : S.Ok(S.Page(S.Db.Answers
            .Where(a => a.ResponderId == u.Id && FindQuestion(a.QuestionId) != null && (S.Has(a.Content, search) || S.Has(FindQuestion(a.QuestionId).Title, search)))
            .OrderByDescending(a => a.CreationTime), index, 20).Select(a => new { answer = AnswerDto(a, u), question = QuestionDto(FindQuestion(a.QuestionId), u) })));
        api.MapPost("api/QA/Questions/{id:int}/MarkAnswered", (HttpContext h, int id) => Mark(h, id, q => q.Passed = true));
        api.MapPost("api/QA/Questions/{id:int}/MarkIgnored", (HttpContext h, int id) => Mark(h, id, q => q.Ignored = !q.Ignored));

        // --- conferences (IConferenceService; the app's code holds no paths for it, these are this server's) ---
        api.MapGet("api/v3/conferences", (int page, int pageSize) => S.Ok(S.Page(S.Db.Conferences.OrderByDescending(c => c.StartTime), page, pageSize)
            .Select(c => new { c.Id, c.Name, c.StartTime, c.EndTime, c.PosterUrl })));
        api.MapGet("api/v3/conferences/{id:int}", (HttpContext h, int id) =>
        {
            if (S.Db.Conferences.FirstOrDefault(c => c.Id == id) is not { } c) return S.NotFound();
            if (S.Blocked(c.Membership, h)) return S.Forbid(h);
            return S.Ok(new
            {
                c.Id, c.Name, c.StartTime, c.EndTime, c.PosterUrl, c.SponsorPage, c.Description, c.CustomContent, c.SignupTableId, c.LeadStatus, auditStatus = 0,
                isLeaded = Booked(S.Me(h), 7, id), halls = c.Halls.Select(x => new { x.Id, x.PosterUrl, x.HallName }).ToList(),
                customHomeContent = new { areas = new[] { "description", "hall", "sponsor", "speaker" }.Select(a => new { id = a, show = c.Areas.Contains(a) }).ToList(), speakerNum = c.SpeakerIds.Count }
            });
        });
        api.MapGet("api/v3/conferences/halls/{id:int}", (int id) => S.Db.Conferences.SelectMany(c => c.Halls).FirstOrDefault(x => x.Id == id) is not { } hall ? S.NotFound()
            : S.Ok(new { hall.Introduction, hall.CustomContent, topics = hall.LiveIds.Select(x => FindLive(x)).Where(l => l != null).Select(l => new { l.Id, l.StartTime, l.EndTime, l.Title, l.LiveState }).ToList() }));
        api.MapGet("api/v3/conferences/{id:int}/menus", (int id) => S.Db.Conferences.FirstOrDefault(c => c.Id == id) is { } c ? S.Ok(c.Menu) : S.NotFound());
        api.MapPost("api/v3/conferences/{id:int}/subscribe", (HttpContext h, int id) =>
        {
            var c = S.Db.Conferences.FirstOrDefault(x => x.Id == id);
            return Book(h, 7, id, c != null, c?.LeadStatus ?? 0, c?.SignupTableId);
        });
    }
}
