// Stands in for the app's backend: tokens, sign-in, SMS/e-mail codes, register, settings, profile, account deletion,
// third-party sign-in, the user's own lists (history, favourites, messages, uploads), images, tracker and speech.
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Server;

public record KeyBody(string TenancyName, string AppCode, string AppKey);
public record SignInBody(string UsernameOrEmailAddressOrPhoneNumber, string Password, string TenancyName);
public record ChallengeBody(string TenancyName, string UserNameOrEmailAddressOrPhoneNumber, string CaptchaId);
public record CompleteBody(string Code, string Password, string NewPassword, bool AllowAd);
public record CodeBody(string AesCipherToken);
public record ProfileBody(string Name, string AvatarUrl, string Department, string Title, string PhoneNumber, string EmailAddress, bool? RecieveAD);
public record PasswordBody(string Password, string PasswordConfirm);
public record UploadBody(string BlobContainerName, string BlobName, string BlobUrl, string Name, string Description);

public static class AccountEndpoints
{
    static bool IsEmail(string s) => s != null && Regex.IsMatch(s, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
    static bool IsPhone(string s) => s != null && Regex.IsMatch(s, @"^\+?\d{5,15}$");

    /// <summary>The 400 body of sign-in and challenge: ApiResult&lt;ChallengeErrorDto&gt;.</summary>
    static IResult ChallengeError(Tenant t, string account, string message) => S.Fail(400, new
    {
        message, isValidEmail = IsEmail(account), isValidPhone = IsPhone(account), tenantAuthType = t.AuthType, emailInDomain = true, tenantDomain = (string)null
    });

    static object LoginDto(User u, Tenant t, string name, bool isNew) => new
    {
        userId = u.Id, token = S.UserToken(u, t, name), tenancyName = name, isNewUser = isNew,
        profile = new { fullName = u.Name, avatarUrl = u.AvatarUrl, department = u.Department, title = u.Title, email = u.Email, phone = u.Phone, recieveMarketingAdvertisement = u.RecieveAd }
    };

    /// <summary>The challenge if the code is the one issued for it and it is still valid.</summary>
    static Challenge Check(int id, string code)
    {
        var c = S.Db.Challenges.FirstOrDefault(x => x.Id == id);
        return c != null && c.Expires > DateTime.UtcNow && c.Code == code?.Trim() ? c : null;
    }

    static User NewUser(Challenge c, string password, bool allowAd)
    {
        var email = IsEmail(c.Account);
        var u = new User
        {
            Id = S.NextId(), Email = email ? c.Account : null, Phone = email ? null : c.Account, Region = email ? null : c.Region,
            Name = email ? c.Account.Split('@')[0] : "用户" + c.Account[^4..], Password = password, RecieveAd = allowAd
        };
        S.Db.Users.Add(u);
        return u;
    }

    public static void Map(WebApplication app, RouteGroupBuilder api)
    {
        app.MapPost("api/token/ApplicationLevelToken", (KeyBody b) =>
            S.Db.Applications.Any(a => a.AppCode == b.AppCode && a.AppKey == b.AppKey)
                ? S.Ok(new { token = S.Sign(new JsonObject { ["typ"] = "app", ["app"] = b.AppCode }, TimeSpan.FromHours(1)), instantToken = false })
                : S.Bad("应用代码或密钥错误"));

        app.MapPost("api/token/TenantLevelToken", (KeyBody b) =>
        {
            var (t, name) = S.FindTenant(b.TenancyName);
            if (t == null || string.IsNullOrEmpty(b.TenancyName)) return S.Fail(404, "组织代码有误");
            return t.Apps.Any(a => a.AppCode == b.AppCode && a.AppKey == b.AppKey)
                ? S.Ok(new { token = S.TenantToken(t, name), instantToken = false }) : S.Bad("应用代码或密钥错误");
        });

        app.MapPost("api/v3/auth/SignIn", (HttpContext h, SignInBody b) =>
        {
            if (S.Who(h)?.Kind != "app") return S.Unauth();
            var (t, name) = S.FindTenant(b.TenancyName);
            if (t == null) return S.Fail(404, "组织代码有误");
            var u = S.FindUser(b.UsernameOrEmailAddressOrPhoneNumber?.Trim());
            return u == null || u.Password != b.Password
                ? ChallengeError(t, b.UsernameOrEmailAddressOrPhoneNumber, "用户名或密码错误") : S.Ok(LoginDto(u, t, name, false));
        });

        app.MapPost("api/v3/auth/reg/Challenge", (HttpContext h, ChallengeBody b) =>
        {
            if (S.Who(h)?.Kind != "app") return S.Unauth();
            var (t, name) = S.FindTenant(b.TenancyName);
            if (t == null) return S.Fail(404, "组织代码有误");
            var account = b.UserNameOrEmailAddressOrPhoneNumber?.Trim();
            bool email = IsEmail(account), phone = IsPhone(account);
            if (!email && !phone || t.AuthType == 1 && !phone || t.AuthType == 2 && !email)
                return ChallengeError(t, account, t.AuthType == 2 ? "请输入有效的邮箱" : t.AuthType == 1 ? "请输入有效的手机号" : "请输入有效的手机号或邮箱");
            var c = new Challenge
            {
                Id = S.NextId(), TenancyName = name, Account = account, Region = phone ? b.CaptchaId : null,
                Code = RandomNumberGenerator.GetInt32(100000, 1000000).ToString(), Expires = DateTime.UtcNow.AddMinutes(10)
            };
            S.Db.Challenges.Add(c);
            Console.WriteLine($"[code] {c.Code} for {b.CaptchaId}{account} (challenge {c.Id})");
            return S.Ok(new { challengeId = c.Id, userExists = S.FindUser(account) != null });
        });

        // Register (password) or reset (newPassword) with the code of a challenge.
        app.MapPost("api/v3/auth/reg/Complete/{id:int}", (HttpContext h, int id, CompleteBody b) =>
        {
            if (S.Who(h)?.Kind != "app") return S.Unauth();
            var c = Check(id, b.Code);
            if (c == null) return S.Bad("验证码错误或已过期");
            var u = S.FindUser(c.Account);
            var password = b.NewPassword ?? b.Password;
            if (string.IsNullOrEmpty(password) || password.Length < 6) return S.Bad("密码至少6位");
            if (b.NewPassword != null)
            {
                if (u == null) return S.Bad("账号不存在");
                u.Password = b.NewPassword;
            }
            else if (u != null) return S.Bad("该账号已注册");
            else NewUser(c, b.Password, b.AllowAd);
            S.Db.Challenges.Remove(c);
            return Results.NoContent();
        });

        // Sign in, or sign up and in, with the code of a challenge.
        app.MapPost("api/v3/auth/reg/complete/{id:int}/auto-signup-signin", (HttpContext h, int id, CodeBody b) =>
        {
            if (S.Who(h)?.Kind != "app") return S.Unauth();
            if (!S.Db.Challenges.Any(x => x.Id == id)) return S.Fail(404, "验证码已失效, 请重新获取");
            var c = Check(id, b.AesCipherToken);
            if (c == null) return S.Bad("验证码错误或已过期");
            S.Db.Challenges.Remove(c);
            var u = S.FindUser(c.Account);
            var isNew = u == null;
            u ??= NewUser(c, null, false);
            var (t, name) = S.FindTenant(c.TenancyName);
            return S.Ok(LoginDto(u, t, name, isNew));
        });

        api.MapGet("api/auth/settings", (HttpContext h) =>
        {
            var t = S.Who(h).Tenant;
            return S.Ok(new
            {
                tenant = new { tenantId = t.Id, displayName = t.DisplayName, logoUrl = t.LogoUrl, authType = t.AuthType, playerLogoType = t.PlayerLogoType },
                notification = new { groupTags = t.GroupTags },
                blob = new { connection = Program.BlobConnection, assetBlobContainer = "assets", resourceBlobContainer = "resources", resourceCdnDomain = "", resourceImageCdnDomain = "" },
                eventHub = new { eventHubEndpoint = "", eventHubName = "", signalrFunctionApi = $"https://{h.Request.Host}/hubs/viewers" },
                aiAssistant = new { avatarUrl = t.AssistantAvatarUrl, assistantName = t.AssistantName, botServiceSecret = t.BotServiceSecret ?? "" },
                brareFenSdk = new { shareId = "", shareSecret = "", tenantDroidAppLink = t.DroidAppLink ?? "", androidLatestVersion = "", weixinMiniProgramAppId = "", weixinMiniProgramAppSecret = "", weixinMiniProgramOriginalId = "" },
                hasSKU = S.Db.Skus.Count > 0, hasShowAndShowTemplate = S.Db.Images.Any(i => i.Tags == "show"), enablePostShare = false, enableMiniProgramShare = false,
                appPayAppId = "", clientIp = h.Connection.RemoteIpAddress?.ToString(), allowAnnoymous = t.AllowAnnoymous, allowInteraction = t.AllowInteraction,
                showWatchUserNumber = t.ShowWatchUserNumber, videoCommentIsOn = t.VideoCommentIsOn
            });
        });

        // Not enveloped (IpOutputDto); there is no location service here, so the status says no result.
        api.MapPost("api/auth/iptocity", (string ip) => Results.Json(new { status = 1, message = $"no location for {ip}" }));

        api.MapGet("api/v3/User/Profile", (HttpContext h) => S.Me(h) is not { } u ? S.Unauth() : S.Ok(new
        {
            userId = u.Id, name = u.Name, avatarUrl = u.AvatarUrl, department = u.Department, title = u.Title, email = u.Email, phone = u.Phone,
            recieveAd = u.RecieveAd, blocked = u.Blocked, isSpeaker = S.Db.Speakers.Any(s => s.UserId == u.Id), discriminator = "User", isMembership = u.IsMembership
        }));

        // Null members leave the stored value as it is.
        api.MapPost("api/v3/User/Profile", (HttpContext h, ProfileBody b) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (b.EmailAddress != null && !IsEmail(b.EmailAddress)) return S.Bad("邮箱格式不正确");
            if (b.Name != null && b.Name.Trim() == "") return S.Bad("姓名不能为空");
            u.Name = b.Name ?? u.Name; u.AvatarUrl = b.AvatarUrl ?? u.AvatarUrl; u.Department = b.Department ?? u.Department; u.Title = b.Title ?? u.Title;
            u.Phone = b.PhoneNumber ?? u.Phone; u.Email = b.EmailAddress ?? u.Email; u.RecieveAd = b.RecieveAD ?? u.RecieveAd;
            return S.Ok(true);
        });

        api.MapPost("api/v3/User/Password", (HttpContext h, PasswordBody b) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (string.IsNullOrEmpty(b.Password) || b.Password.Length < 6) return S.Bad("密码至少6位");
            if (b.Password != b.PasswordConfirm) return S.Bad("两次输入的密码不一致");
            u.Password = b.Password;
            return S.Ok(true);
        });

        // The tenant's on-boarding form while the user has not filled it, else nothing.
        api.MapGet("api/v2/onboard", (HttpContext h) =>
        {
            var (u, t) = (S.Me(h), S.Who(h).Tenant);
            var f = S.Db.Forms.FirstOrDefault(f => f.Id == t.OnboardFormId);
            return S.Ok(u == null || f == null || S.Db.FormEntries.Any(e => e.UserId == u.Id && e.FormId == f.Id) ? null : LiveEndpoints.FormDto(f));
        });

        api.MapDelete("api/v1/account/Destroy", (HttpContext h) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            S.Db.Users.Remove(u);
            S.Db.Favorites.RemoveAll(m => m.UserId == u.Id); S.Db.Histories.RemoveAll(m => m.UserId == u.Id); S.Db.Uploads.RemoveAll(m => m.UserId == u.Id);
            return Results.NoContent();
        });

        // Third-party sign-in: only the providers the seed lists; no identity provider runs here to trade a code.
        api.MapGet("api/v3/auth-third-party/Providers", () => S.Ok(S.Db.Providers.Where(p => p.Enabled)));
        api.MapGet("api/v3/auth-third-party/Providers/{provider}/log-in/url", (string provider) => S.Fail(404, "暂不支持此登录方式"));
        api.MapPost("api/v1/aad/appauth", () => S.Fail(404, "暂不支持此登录方式"));

        api.MapGet("api/v3/User/Histories", (HttpContext h, int page) => S.Me(h) is not { } u ? S.Unauth() : S.Ok(S.Page(
            S.Db.Histories.Where(m => m.UserId == u.Id).OrderByDescending(m => m.CreationTime), page, 20).Select(m =>
            {
                var unit = S.Db.Units.FirstOrDefault(x => x.Id == m.TargetId);
                return new { unitId = m.TargetId, unit = ContentEndpoints.UnitItem(unit, u), watchLength = (TimeSpan?)null, totalLength = unit?.Length, creationTime = m.CreationTime };
            })));

        api.MapGet("api/v3/User/Favorites", (HttpContext h, int page) => S.Me(h) is not { } u ? S.Unauth() : S.Ok(S.Page(
            S.Db.Favorites.Where(m => m.UserId == u.Id).OrderByDescending(m => m.CreationTime), page, 20).Select(m => new
            {
                targetId = m.TargetId, target = ContentEndpoints.UnitItem(S.Db.Units.FirstOrDefault(x => x.Id == m.TargetId), u), creationTime = m.CreationTime
            })));

        // A toggle: favours the video, or takes the favour back.
        api.MapPost("api/v3/User/Favorites/{unitId:int}", (HttpContext h, int unitId) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (!S.Db.Units.Any(x => x.Id == unitId)) return S.Bad("视频不存在");
            if (S.Db.Favorites.RemoveAll(m => m.UserId == u.Id && m.TargetId == unitId) == 0)
                S.Db.Favorites.Add(new Mark { UserId = u.Id, TargetId = unitId, CreationTime = DateTime.UtcNow });
            return Results.NoContent();
        });

        api.MapGet("api/notification/messages", (HttpContext h, int page, string query) => S.Ok(S.Page(S.Db.Messages
            .Where(m => (m.UserId == null || m.UserId == S.Me(h)?.Id) && (S.Has(m.Title, query) || S.Has(m.Content, query)))
            .OrderByDescending(m => m.CreationTime), page, 20)));

        api.MapGet("api/v3/UserContent/uploads", (HttpContext h, int page, int? pageSize, string query) => S.Me(h) is not { } u ? S.Unauth() : S.Ok(S.Page(
            S.Db.Uploads.Where(x => x.UserId == u.Id && S.Has(x.Name, query)).OrderByDescending(x => x.CreationTime), page, pageSize ?? 10).Select(x => new
            {
                id = x.Id, name = x.Name, description = x.Description, previewUrl = x.BlobUrl, creationTime = x.CreationTime, thumbnails = Array.Empty<object>()
            })));

        api.MapPost("api/v3/UserContent/uploads", (HttpContext h, UploadBody b) =>
        {
            if (S.Me(h) is not { } u) return S.Unauth();
            if (string.IsNullOrWhiteSpace(b.BlobUrl) || string.IsNullOrWhiteSpace(b.Name)) return S.Bad("请填写视频名称并上传文件");
            S.Db.Uploads.Add(new Upload
            {
                Id = S.NextId(), UserId = u.Id, Name = b.Name, Description = b.Description, BlobContainerName = b.BlobContainerName,
                BlobName = b.BlobName, BlobUrl = b.BlobUrl, CreationTime = DateTime.UtcNow
            });
            return Results.NoContent();
        });

        api.MapGet("api/image/search", (string query, int pageIndex) =>
        {
            var found = S.Db.Images.Where(i => query == null || (i.Tags ?? "").Split(',').Contains(query, StringComparer.OrdinalIgnoreCase)).ToList();
            return S.Ok(new { totalCount = found.Count, items = S.Page(found, pageIndex, 20) });
        });

        app.MapPost("api/tracker/AppOpenTimes", (JsonObject b) =>
        {
            var key = $"{b?["userId"]}:{b?["deviceId"]}";
            S.Db.AppOpens[key] = S.Db.AppOpens.GetValueOrDefault(key) + 1;
            return S.Ok(S.Db.AppOpens[key]);
        });

        // No speech or translation service runs here.
        api.MapPost("api/speech/STT", () => Results.StatusCode(501));
        api.MapPost("api/speech/Translate", () => Results.StatusCode(501));
    }
}
