/*
 * Persists the app's user, token, tenant and feature values in a key-value settings store passed
 * to the constructor, and exposes each value as a typed property. Nearly every property reads or
 * writes its own key on each access and keeps no cached copy, so values outlive the instance.
 * UserId and HasLogined instead derive their answers from the stored AccountToken: UnBase64String
 * decodes its middle dot-separated part, and that JSON is read into the nested TokenModel.
 * InstallationId creates and saves a value on its first read. A comma-joined string of ids records
 * which signup tables were submitted.
 */
using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace MvxStandardTemplate.Services
{
    public class AppSettings : IAppSettings
    {
        /// <summary>
        /// A key built with nameof stores the constant's own name as the key string, so renaming
        /// the constant changes the key and leaves values saved under the old name unread.
        /// </summary>
        public const string UserIdKey = nameof(UserIdKey);

        public const string UserImageKey = nameof(UserImageKey);
        public const string UserNameKey = nameof(UserNameKey);
        public const string DepartmentKey = nameof(DepartmentKey);
        public const string TitleKey = nameof(TitleKey);
        public const string PhoneKey = nameof(PhoneKey);
        public const string AccountTokenKey = nameof(AccountTokenKey);
        public const string LastRegionKey = nameof(LastRegionKey);
        public const string LastPhoneKey = nameof(LastPhoneKey);
        public const string IsFirstLoginKey = nameof(IsFirstLoginKey);
        public const string HasLoginedKey = nameof(HasLoginedKey);
        public const string AuthRequiredKey = nameof(AuthRequiredKey);
        public const string IsVerficateKey = nameof(IsVerficateKey);
        public const string HasRegisterNotificationKey = nameof(HasRegisterNotificationKey);

        //tenant
        public const string TemplateUrlKey = nameof(TemplateUrlKey);
        public const string TenantDisplayNameKey = nameof(TenantDisplayNameKey);
        public const string TenantLogoUrlKey = nameof(TenantLogoUrlKey);
        public const string AIAssistantAvatarUrlKey = nameof(AIAssistantAvatarUrlKey);
        public const string AIAssistantNameKey = nameof(AIAssistantNameKey);
        public const string AIAssistantSecretKey = nameof(AIAssistantSecretKey);
        public const string IsRecieveAdKey = nameof(IsRecieveAdKey);
        public const string EmailKey = nameof(EmailKey);
        public const string ShareSdkIdKey = nameof(ShareSdkIdKey);
        public const string WechatAppIdKey = nameof(WechatAppIdKey);
        public const string WechatAppSecretKey = nameof(WechatAppSecretKey);
        public const string WechatMiniProgramOriginalIdKey = nameof(WechatMiniProgramOriginalIdKey);
        public const string TenantiOSAppLinkKey = nameof(TenantiOSAppLinkKey);

        public const string TenantDroidAppLinkKey = nameof(TenantDroidAppLinkKey);
        public const string AndroidLatestVersionKey = nameof(AndroidLatestVersionKey);
        public const string TenancyNameKey = nameof(TenancyNameKey);
        public const string TenantIdKey = nameof(TenantIdKey);
        public const string AuthTypeKey = nameof(AuthTypeKey);
        const string EnableThirdPartyLoginKey = nameof(EnableThirdPartyLoginKey);
        public const string EnableContentRecommendationKey = nameof(EnableContentRecommendationKey);
        public const string EnabledFloatingWindowKey = nameof(EnabledFloatingWindowKey);
        public const string EnabledPayKey = nameof(EnabledPayKey);
        public const string EnableBackgroundPlayKey = nameof(EnableBackgroundPlayKey);
        public const string EnableShowPosterKey = nameof(EnableShowPosterKey);
        public const string NameKey = nameof(NameKey);
        public const string SurnameKey = nameof(SurnameKey);

        //installationId
        const string InstallationIdKey = "InstallationIdKey";
        public const string ImageCdnDomainKey = nameof(ImageCdnDomainKey);
        public const string CdnDomainKey = nameof(CdnDomainKey);
        public const string AssetBlobContainerKey = nameof(AssetBlobContainerKey);
        public const string BlobConnectionStringKey = nameof(BlobConnectionStringKey);
        /// <summary>
        /// The stored key string is "ResourceBlobContainerKey", which differs from this constant's
        /// name; values already saved use that literal, so it must stay unchanged for them to be
        /// read back.
        /// </summary>
        const string ResourceBlobContainerIdKey = "ResourceBlobContainerKey";

        const string IsSpeakerKey = "IsSpeakerKey";

        const string EventHubNameKey = "EventHubNameKey";
        const string EventHubEndpointKey = "EventHubEndpointKey";
        const string RealTimesSignalRKey = nameof(RealTimesSignalRKey);

        public const string AppDisableKey = nameof(AppDisableKey);
        public const string AllowAnnoymousKey = nameof(AllowAnnoymousKey);//匿名登录
        public const string AllowInteractionKey = nameof(AllowInteractionKey);
        public const string ShowWatchUserNumberKey = nameof(ShowWatchUserNumberKey);
        /// <summary>
        /// Every property below goes through this store, so each get is a fresh read and each set
        /// is a write.
        /// </summary>
        readonly Plugin.Settings.Abstractions.ISettings _settings;
        public const string VideoCommentIsOnKey = nameof(VideoCommentIsOnKey);

        public AppSettings(Plugin.Settings.Abstractions.ISettings settings)
        {
            _settings = settings;
        }

        public int UserId
        {
            get
            {
                // Returns -1 whenever no id can be taken: there is no token, the token does not
                // have exactly three dot-separated parts, the identifier claim is empty, or the
                // claim does not parse to a nonzero int.
                if (string.IsNullOrEmpty(AccountToken))
                    return -1;

                //解析token
                var strings = AccountToken.Split('.');
                // Split never returns null, so the length check is what rejects malformed tokens;
                // for example, "a.b" gives two parts and returns -1.
                if (strings == null || strings.Length != 3)
                    return -1;

                // Only the middle part is decoded; the first and last parts are neither read nor
                // checked here.
                var payload = UnBase64String(strings[1]);

                var token = JsonConvert.DeserializeObject<TokenModel>(payload);
                if (string.IsNullOrEmpty(token.Nameidentifier))
                    return -1;

                // TryParse leaves result at 0 when the claim is not an int. So "42" gives 42,
                // while "abc" gives 0 and then becomes -1 below; an actual id of 0 also becomes
                // -1.
                int.TryParse(token.Nameidentifier, out int result);

                if (result == 0)
                    result = -1;

                return result;
            }
        }

        public string UserImage
        {
            // When the key is absent, string properties like this one return null; a set replaces
            // any earlier value under the same key.
            get => _settings.GetValueOrDefault(UserImageKey, default(string));
            set => _settings.AddOrUpdateValue(UserImageKey, value);
        }

        public string UserName
        {
            get => _settings.GetValueOrDefault(UserNameKey, default(string));
            set => _settings.AddOrUpdateValue(UserNameKey, value);
        }

        public string Department
        {
            get => _settings.GetValueOrDefault(DepartmentKey, default(string));
            set => _settings.AddOrUpdateValue(DepartmentKey, value);
        }

        public string Title
        {
            get => _settings.GetValueOrDefault(TitleKey, default(string));
            set => _settings.AddOrUpdateValue(TitleKey, value);
        }

        public string Phone
        {
            get => _settings.GetValueOrDefault(PhoneKey, default(string));
            set => _settings.AddOrUpdateValue(PhoneKey, value);
        }

        public string AccountToken
        {
            get => _settings.GetValueOrDefault(AccountTokenKey, default(string));
            set => _settings.AddOrUpdateValue(AccountTokenKey, value);
        }

        public string LastRegion
        {
            get => _settings.GetValueOrDefault(LastRegionKey, default(string));
            set => _settings.AddOrUpdateValue(LastRegionKey, value);
        }

        public string LastPhone
        {
            get => _settings.GetValueOrDefault(LastPhoneKey, default(string));
            set => _settings.AddOrUpdateValue(LastPhoneKey, value);
        }

        public bool IsFirstLogin
        {
            // Defaults to true, so a fresh install reports a first login until false is stored.
            get => _settings.GetValueOrDefault(IsFirstLoginKey, true);
            set => _settings.AddOrUpdateValue(IsFirstLoginKey, value);
        }

        public bool HasLogined
        {
            // Runs the same token checks as UserId but returns false on each failure. It returns
            // true only when TokenModel.LoggedIn holds, meaning the identifier claim is nonempty
            // and the expiry is still after the current UTC time.
            get
            {
                if (string.IsNullOrEmpty(AccountToken))
                    return false;

                //解析token
                var strings = AccountToken.Split('.');
                if (strings == null || strings.Length != 3)
                    return false;

                var payload = UnBase64String(strings[1]);

                var token = JsonConvert.DeserializeObject<TokenModel>(payload);

                return token.LoggedIn;
            }
        }

        /// <summary>
        /// Turns a base64url segment into UTF-8 text. Commas and percent signs are dropped, spaces
        /// become '+', and '-' and '_' are mapped to the standard '+' and '/'. '=' padding is then
        /// added so the length is a multiple of four. Null or empty input returns an empty string.
        /// </summary>
        string UnBase64String(string value)
        {
            if (value == null || value == "")
            {
                return "";
            }
            else
            {
                var paddingChars = value.Trim().Replace(",", "").Replace(" ", "+").Replace("%", "").Replace('-', '+').Replace('_', '/');
                if (paddingChars.Length % 4 > 0)
                {
                    // Example: a 10-character segment leaves remainder 2, so it is padded to 10 +
                    // 4 - 2 = 12 characters with two '='.
                    paddingChars = paddingChars.PadRight(paddingChars.Length + 4 - paddingChars.Length % 4, '=');
                }
                // FromBase64String throws FormatException when the cleaned text is still not valid
                // base64; UserId and HasLogined let that exception propagate to their callers.
                var byteArray = Convert.FromBase64String(paddingChars);

                return Encoding.UTF8.GetString(byteArray);
            }
        }

        public int IsVerficate
        {
            // Stored as an int and read back as 0 when absent.
            get => _settings.GetValueOrDefault(IsVerficateKey, 0);
            set => _settings.AddOrUpdateValue(IsVerficateKey, value);
        }

        public bool HasRegisterNotification
        {
            get => _settings.GetValueOrDefault(HasRegisterNotificationKey, false);
            set => _settings.AddOrUpdateValue(HasRegisterNotificationKey, value);
        }

        public bool AuthRequired
        {
            get => _settings.GetValueOrDefault(AuthRequiredKey, false);
            set => _settings.AddOrUpdateValue(AuthRequiredKey, value);
        }

        public string TemplateUrl
        {
            get => _settings.GetValueOrDefault(TemplateUrlKey, default(string));
            set => _settings.AddOrUpdateValue(TemplateUrlKey, value);
        }

        public int TenantId
        {
            // Reads 0 when no tenant id has been saved.
            get => _settings.GetValueOrDefault(TenantIdKey, default(int));
            set => _settings.AddOrUpdateValue(TenantIdKey, value);
        }

        public string TenantDisplayName
        {
            get => _settings.GetValueOrDefault(TenantDisplayNameKey, default(string));
            set => _settings.AddOrUpdateValue(TenantDisplayNameKey, value);
        }

        public string TenantLogoUrl
        {
            get => _settings.GetValueOrDefault(TenantLogoUrlKey, default(string));
            set => _settings.AddOrUpdateValue(TenantLogoUrlKey, value);
        }

        public string AIAssistantAvatarUrl
        {
            // Falls back to the literal "default_user" rather than null when nothing has been
            // saved.
            get => _settings.GetValueOrDefault(AIAssistantAvatarUrlKey, "default_user");
            set => _settings.AddOrUpdateValue(AIAssistantAvatarUrlKey, value);
        }

        public string AIAssistantName
        {
            get => _settings.GetValueOrDefault(AIAssistantNameKey, default(string));
            set => _settings.AddOrUpdateValue(AIAssistantNameKey, value);
        }

        public string AIAssistantSecret
        {
            get => _settings.GetValueOrDefault(AIAssistantSecretKey, default(string));
            set => _settings.AddOrUpdateValue(AIAssistantSecretKey, value);
        }

        public bool IsRecieveAd
        {
            get => _settings.GetValueOrDefault(IsRecieveAdKey, false);
            set => _settings.AddOrUpdateValue(IsRecieveAdKey, value);
        }

        public string Email
        {
            get => _settings.GetValueOrDefault(EmailKey, default(string));
            set => _settings.AddOrUpdateValue(EmailKey, value);
        }

        public string ShareSdkId
        {
            get => _settings.GetValueOrDefault(ShareSdkIdKey, default(string));
            set => _settings.AddOrUpdateValue(ShareSdkIdKey, value);
        }

        public string WechatAppId
        {
            get => _settings.GetValueOrDefault(WechatAppIdKey, default(string));
            set => _settings.AddOrUpdateValue(WechatAppIdKey, value);
        }

        public string WechatAppSecret
        {
            get => _settings.GetValueOrDefault(WechatAppSecretKey, default(string));
            set => _settings.AddOrUpdateValue(WechatAppSecretKey, value);
        }

        public string WechatMiniProgramOriginalId
        {
            get => _settings.GetValueOrDefault(WechatMiniProgramOriginalIdKey, default(string));
            set => _settings.AddOrUpdateValue(WechatMiniProgramOriginalIdKey, value);
        }

        public string TenantiOSAppLink
        {
            get => _settings.GetValueOrDefault(TenantiOSAppLinkKey, default(string));
            set => _settings.AddOrUpdateValue(TenantiOSAppLinkKey, value);
        }

        public string TenantDroidAppLink
        {
            get => _settings.GetValueOrDefault(TenantDroidAppLinkKey, default(string));
            set => _settings.AddOrUpdateValue(TenantDroidAppLinkKey, value);
        }

        public string AndroidLatestVersion
        {
            get => _settings.GetValueOrDefault(AndroidLatestVersionKey, default(string));
            set => _settings.AddOrUpdateValue(AndroidLatestVersionKey, value);
        }

        public string TenancyName
        {
            get => _settings.GetValueOrDefault(TenancyNameKey, default(string));
            set => _settings.AddOrUpdateValue(TenancyNameKey, value);
        }

        public AppConstants.AuthType AuthType
        {
            get
            {
                // The enum is persisted as its int value, read as 0 when absent. The round trip
                // through a string means a stored 2 becomes the member numbered 2, and a number
                // with no named member still parses to that raw value. If parsing fails, authtype
                // keeps its zero default.
                var value = _settings.GetValueOrDefault(AuthTypeKey, 0);

                AppConstants.AuthType authtype;

                Enum.TryParse<AppConstants.AuthType>(value.ToString(), out authtype);

                return authtype;
            }
            // Writes the numeric value, matching the int that the getter reads.
            set => _settings.AddOrUpdateValue(AuthTypeKey, (int)value);
        }

        public bool AllowInteraction
        {
            get => _settings.GetValueOrDefault(AllowInteractionKey, false);
            set => _settings.AddOrUpdateValue(AllowInteractionKey, value);
        }

        public bool AppDisable
        {
            get => _settings.GetValueOrDefault(AppDisableKey, false);
            set => _settings.AddOrUpdateValue(AppDisableKey, value);
        }

        public bool AllowAnnoymous
        {
            get => _settings.GetValueOrDefault(AllowAnnoymousKey, false);
            set => _settings.AddOrUpdateValue(AllowAnnoymousKey, value);
        }

        public bool EnabledFloatinPlay
        {
            // This flag and EnableBackgroundPlay pass "fixedData" as a third argument, which
            // selects a separate store from the default one. Get and set must pass the same name,
            // or the value that is read is not the one written. This flag is backed by
            // EnabledFloatingWindowKey.
            get => _settings.GetValueOrDefault(EnabledFloatingWindowKey, false, "fixedData");
            set => _settings.AddOrUpdateValue(EnabledFloatingWindowKey, value, "fixedData");
        }
        public bool EnabledPay
        {
            get => _settings.GetValueOrDefault(EnabledPayKey, false);
            set => _settings.AddOrUpdateValue(EnabledPayKey, value);
        }
        public bool EnableBackgroundPlay
        {
            // Unlike most flags here, background play defaults to true.
            get => _settings.GetValueOrDefault(EnableBackgroundPlayKey, true, "fixedData");
            set => _settings.AddOrUpdateValue(EnableBackgroundPlayKey, value, "fixedData");
        }

        public bool EnableThirdPartyLogin
        {
            get => _settings.GetValueOrDefault(EnableThirdPartyLoginKey, false);
            set => _settings.AddOrUpdateValue(EnableThirdPartyLoginKey, value);
        }

        public bool EnableShowPoster
        {
            get => _settings.GetValueOrDefault(EnableShowPosterKey, false);
            set => _settings.AddOrUpdateValue(EnableShowPosterKey, value);
        }

        public string InstallationId
        {
            get
            {
                // On the first read with nothing saved, a new GUID string is created and saved.
                // Later reads return that same value while the key stays in the store. There is no
                // setter.
                var installationId = _settings.GetValueOrDefault(InstallationIdKey, "");

                //如果没有默认生成新的
                if (string.IsNullOrEmpty(installationId))
                {
                    installationId = Guid.NewGuid().ToString();

                    _settings.AddOrUpdateValue(InstallationIdKey, installationId);
                }

                return installationId;
            }
        }

        public string AssetBlobContainer
        {
            get => _settings.GetValueOrDefault(AssetBlobContainerKey, default(string));
            set => _settings.AddOrUpdateValue(AssetBlobContainerKey, value);
        }

        public string ResourceBlobContainer
        {
            get => _settings.GetValueOrDefault(ResourceBlobContainerIdKey, default(string));
            set => _settings.AddOrUpdateValue(ResourceBlobContainerIdKey, value);
        }

        public string BlobConnectionString
        {
            get => _settings.GetValueOrDefault(BlobConnectionStringKey, default(string));
            set => _settings.AddOrUpdateValue(BlobConnectionStringKey, value);
        }

        public string CdnDomain
        {
            get => _settings.GetValueOrDefault(CdnDomainKey, default(string));
            set => _settings.AddOrUpdateValue(CdnDomainKey, value);
        }

        public string ImageCdnDomain
        {
            get => _settings.GetValueOrDefault(ImageCdnDomainKey, default(string));
            set => _settings.AddOrUpdateValue(ImageCdnDomainKey, value);
        }

        public string EventHubName
        {
            get => _settings.GetValueOrDefault(EventHubNameKey, default(string));
            set => _settings.AddOrUpdateValue(EventHubNameKey, value);
        }

        public string EventHubEndpoint
        {
            get => _settings.GetValueOrDefault(EventHubEndpointKey, default(string));
            set => _settings.AddOrUpdateValue(EventHubEndpointKey, value);
        }

        public string RealTimesSignalR
        {
            get => _settings.GetValueOrDefault(RealTimesSignalRKey, default(string));
            set => _settings.AddOrUpdateValue(RealTimesSignalRKey, value);
        }

        public bool IsSpeaker
        {
            get => _settings.GetValueOrDefault(IsSpeakerKey, false);
            set => _settings.AddOrUpdateValue(IsSpeakerKey, value);
        }
        public MvxStandardTemplate.Services.Me.PlayerLogoType PlayerLogoType
        {
            get
            {
                // Saved under the literal key "PlayerLogoType" as the member's name, not its
                // number, with "None" used when absent. If the saved text matches no member,
                // TryParse fails and the enum's zero value is returned.
                string value = _settings.GetValueOrDefault("PlayerLogoType", "None");

                MvxStandardTemplate.Services.Me.PlayerLogoType enumValue;
                Enum.TryParse<MvxStandardTemplate.Services.Me.PlayerLogoType>(value, out enumValue);

                return enumValue;
            }
            set
            {
                String value2 = value.ToString();
                // Stores the member name so that the getter's Enum.TryParse can match it.
                _settings.AddOrUpdateValue("PlayerLogoType", value2);
            }
        }

        public bool IsThirdLogin
        {
            // Uses a literal key string with no matching constant, so any other code using this
            // key must repeat the same spelling.
            get => _settings.GetValueOrDefault("IsThirdLoginKey", false);
            set => _settings.AddOrUpdateValue("IsThirdLoginKey", value);

        }

        public string ClientIp
        {
            get => _settings.GetValueOrDefault("ClientIp", "");
            set => _settings.AddOrUpdateValue("ClientIp", value);
        }

        string[] SubmittedSignupTables
        {
            get
            {
                // The ids are kept in one string such as "3,7,12", and splitting it gives the
                // current list used by the methods below.
                var value = _settings.GetValueOrDefault("SubmittedSignupTables", "");
                return value.Split(',');
            }
        }

        public bool ShowWatchUserNumber
        {
            get => _settings.GetValueOrDefault(ShowWatchUserNumberKey, false);
            set => _settings.AddOrUpdateValue(ShowWatchUserNumberKey, value);
        }

        /// <summary>
        /// Appends id to the saved list unless HadSubmited already finds it, so each id is added at
        /// most once. The whole list is then rewritten as one comma-joined string.
        /// </summary>
        public void SubmitSignupTalbe(int id)
        {
            if (HadSubmited(id))
                return;

            var list = SubmittedSignupTables.ToList();

            list.Add(id.ToString());

            _settings.AddOrUpdateValue("SubmittedSignupTables", string.Join(",", list));
        }

        public void ClearSignupTable()
        {
            // After this reset, HadSubmited returns false for every id, because an empty string
            // splits into a single empty entry.
            _settings.AddOrUpdateValue("SubmittedSignupTables", "");
        }

        public bool HadSubmited(int id)
        {
            var list = SubmittedSignupTables.ToList();

            // Matches whole entries as strings, so id 7 is found in "17,7" but not in "17" alone.
            return list.Contains(id.ToString());

        }

        public bool DisableVideoComment
        {
            // Reads and writes the flag kept under VideoCommentIsOnKey, defaulting to false.
            get => _settings.GetValueOrDefault(VideoCommentIsOnKey, false);
            set => _settings.AddOrUpdateValue(VideoCommentIsOnKey, value);
        }

        public string TempToken
        {
            // Stored under the literal key "TempToken", separately from AccountToken, which is the
            // value UserId and HasLogined decode.
            get => _settings.GetValueOrDefault("TempToken", default(string));
            set => _settings.AddOrUpdateValue("TempToken", value);
        }

        public bool EnableContentRecommendation
        {
            // Defaults to true when it has never been set.
            get => _settings.GetValueOrDefault(EnableContentRecommendationKey, true);
            set => _settings.AddOrUpdateValue(EnableContentRecommendationKey, value);
        }

        /// <summary>
        /// Holds the two payload claims that the token decoding reads. JsonConvert fills
        /// Nameidentifier from the claim named in the attribute and Exp from "exp", and ignores
        /// other fields.
        /// </summary>
        class TokenModel
        {
            [JsonProperty(PropertyName = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/nameidentifier")]
            public string Nameidentifier { get; set; }

            [JsonProperty(PropertyName = "exp")]
            public long Exp { get; set; }


            /// <summary>
            /// Treats Exp as seconds since the Unix epoch in UTC, so a missing or 0 value maps to
            /// the start of 1970 and fails LoggedIn.
            /// </summary>
            public DateTime ExpDateTime => DateTimeOffset.FromUnixTimeSeconds(Exp).UtcDateTime;

            /// <summary>
            /// True only when an identifier is present and the expiry lies strictly after the
            /// current UTC time.
            /// </summary>
            public bool LoggedIn => !string.IsNullOrEmpty(Nameidentifier) && ExpDateTime > DateTime.UtcNow;
        }
    }
}
