/*
 * Declares plain data classes that only hold values and have no behavior. LoginDto nests a
 * Profile, and NotificationDto groups several per-tenant settings objects (Tenant, Notification,
 * Blob, EventHub, Aiassistant, BrareFenSdk) under one root. The remaining classes stand alone:
 * challenge results, a location lookup, image pages, tokens, users and user messages. No class
 * here validates, defaults or links its values, so every property starts at its type's default
 * until something assigns it.
 */
using AiForms.Dialogs;
using Azure.Messaging.EventHubs;
using Azure.Messaging.EventHubs.Consumer;
using Flurl.Http;
using MonkeyCache;
using MvvmCross;
using MvxStandardTemplate.Helper;
using Newtonsoft.Json;
using Plugin.Share;
using Polly;
using System;
using System.Net.Http;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MvxStandardTemplate.Services.Me
{
    /// <summary>
    /// Login result whose UserId is an int, while UserDto.UserId is a long, so copying a UserDto id
    /// into this type needs an explicit narrowing cast.
    /// </summary>
    public class LoginDto
    {
        public int UserId { get; set; }
        public string Token { get; set; }
        public Profile Profile { get; set; }
        public string TenancyName { get; set; }
        public bool IsNewUser { get; set; }
    }
    public class Profile
    {
        public string FullName { get; set; }
        public string AvatarUrl { get; set; }
        public string Department { get; set; }
        public string Title { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public bool RecieveMarketingAdvertisement { get; set; }
    }

    public class ChallengeDto
    {
        public int ChallengeId { get; set; }
        public bool UserExists { get; set; }
    }

    /// <summary>
    /// Describes why a challenge was refused, using separate flags for email validity, phone
    /// validity and domain membership rather than one combined status.
    /// </summary>
    public class ChallengeErrorDto
    {
        public AppConstants.AuthType TenantAuthType { get; set; }
        public bool IsValidEmail { get; set; }
        public bool IsValidPhone { get; set; }
        public bool EmailInDomain { get; set; }
        public string TenantDomain { get; set; }
        public string Message { get; set; }
    }
    /// <summary>
    /// Root settings object whose nested members are reference types, so each stays null unless it
    /// is assigned or present in the deserialized input; callers must null-check before reading
    /// through them.
    /// </summary>
    public class NotificationDto
    {
        public Tenant Tenant { get; set; }
        public Notification Notification { get; set; }
        public Blob Blob { get; set; }
        public EventHub EventHub { get; set; }
        public Aiassistant AIAssistant { get; set; }
        public BrareFenSdk BrareFenSdk { get; set; }
        public bool HasSKU { get; set; }
        public bool EnablePostShare { get; set; }
        public bool EnableMiniProgramShare { get; set; }
        public bool HasShowAndShowTemplate { get; set; }
        public string AppPayAppId { get; set; }
        public string ClientIp { get; set; }
        
        public bool AllowAnnoymous { get; set; }
        public bool AllowInteraction { get; set; }
        public bool ShowWatchUserNumber { get; set; }
        public bool VideoCommentIsOn { get; set; }
    }

    /// <summary>
    /// Location lookup reply, nested as Result.Location and Result.Ad_info, with coordinates kept
    /// as strings that the caller must parse before doing any numeric work.
    /// </summary>
    public class IpOutputDto
    {
        public int Status { get; set; }
        public CityResultModel Result { get; set; }
    }

    public class CityResultModel
    {
        public LocationModel Location { get; set; }
        /// <summary>
        /// With Newtonsoft.Json's default case-insensitive name matching, a JSON key such as
        /// "ad_info" binds to this property.
        /// </summary>
        public CityModel Ad_info { get; set; }
    }
    public class LocationModel
    {
        public string Lat { get; set; }
        public string Lng { get; set; }
    }
    public class CityModel
    {
        public string DisplayCity { get; set; }
    }

    /// <summary>
    /// Uses public fields instead of properties; Newtonsoft.Json serializes public fields by
    /// default, but any code that reflects only over properties will not see these values.
    /// </summary>
    public class EventHub
    {
        public string EventHubEndpoint;
        public string EventHubName;
        public string SignalrFunctionApi;
    }

    public class Tenant
    {
        public int TenantId { get; set; }
        public string DisplayName  { get; set; }
        public string LogoUrl  { get; set; }
        public AppConstants.AuthType AuthType { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays null instead of falling back to the enum's zero
        /// member.
        /// </summary>
        public PlayerLogoType? PlayerLogoType { get; set; }

    }
    public class BrareFenSdk
    {
        public string ShareId { get; set; }
        public string ShareSecret { get; set; }
        public string TenantDroidAppLink { get; set; }
        public string AndroidLatestVersion { get; set; }
        public string WeixinMiniProgramAppId { get; set; }
        public string WeixinMiniProgramAppSecret { get; set; }
        public string WeixinMiniProgramOriginalId { get; set; }
    }

    public class Notification
    {
        public string[] GroupTags { get; set; }
    }

    public class Azurehub
    {
        public string Connection { get; set; }
        public string Name { get; set; }
        public string BaiduKey { get; set; }
    }
    public class Blob
    {
        public string Connection { get; set; }
        public string AssetBlobContainer { get; set; }
        public string ResourceBlobContainer { get; set; }
        public string ResourceCdnDomain { get; set; }
        public string ResourceImageCdnDomain { get; set; }
    }
    public class Aiassistant
    {
        public string AvatarUrl { get; set; }
        public string AssistantName { get; set; }
        public string BotServiceSecret { get; set; }
    }

    /// <summary>
    /// One page of images: TotalCount can exceed Items.Length when the server returns only part of
    /// the set.
    /// </summary>
    public class ImageDto
    {
        public int TotalCount { get; set; }
        public Image[] Items { get; set; }
    }

    public class Image
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string BlobURL { get; set; }
        public string BlobName { get; set; }
        /// <summary>
        /// A single string rather than an array, so any splitting into separate tags is left to the
        /// reader.
        /// </summary>
        public string Tags { get; set; }
        public int Id { get; set; }
    }

    public class TokenDto
    {
        public string Token { get; set; }
        public bool InstantToken { get; set; }
        public bool AuthRequired { get; set; }
    }

    public class UserDto
    {
        public long UserId { get; set; }
        public string Name { get; set; }
        public string AvatarUrl { get; set; }
        public string Department { get; set; }
        public string Title { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public bool RecieveAd { get; set; }
        public bool Blocked { get; set; }
        public bool IsSpeaker { get; set; }
        public string Discriminator { get; set; }
        public bool IsMembership { get; set; }
    }
    public class UserMessage
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Content { get; set; }
        public bool Read { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so a missing value leaves DateTime.MinValue rather than null.
        /// </summary>
        public DateTime creationTime { get; set; }
    }
}
