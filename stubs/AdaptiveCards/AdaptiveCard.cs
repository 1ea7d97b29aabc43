// Stand-in for AdaptiveCards: AdaptiveCard.FromJson parses card JSON with Newtonsoft into the card model
// (body elements, nested items and columns, and the card's actions, Action.OpenUrl typed).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AdaptiveCards
{
    public class AdaptiveSerializationException : Exception
    {
        public AdaptiveSerializationException(string message, Exception inner = null) : base(message, inner) { }
    }

    public class AdaptiveCardParseResult
    {
        public AdaptiveCard Card { get; set; }
    }

    public class AdaptiveCard
    {
        public const string TypeName = "AdaptiveCard";

        public string Version { get; set; }
        public List<AdaptiveElement> Body { get; set; } = new List<AdaptiveElement>();
        public List<AdaptiveAction> Actions { get; set; } = new List<AdaptiveAction>();

        public static AdaptiveCardParseResult FromJson(string json)
        {
            JObject card;
            try { card = JObject.Parse(json); }
            catch (JsonException ex) { throw new AdaptiveSerializationException(ex.Message, ex); }
            if ((string)card["type"] != TypeName)
                throw new AdaptiveSerializationException($"Property 'type' must be '{TypeName}'");
            return new AdaptiveCardParseResult
            {
                Card = new AdaptiveCard
                {
                    Version = (string)card["version"],
                    Body = card["body"]?.ToObject<List<AdaptiveElement>>() ?? new List<AdaptiveElement>(),
                    Actions = (card["actions"] as JArray)?.Select(AdaptiveAction.FromJson).ToList() ?? new List<AdaptiveAction>()
                }
            };
        }
    }

    /// <summary>A body element; Type says which (TextBlock, Image, Container, ColumnSet, Column, ...).</summary>
    public class AdaptiveElement
    {
        public string Type { get; set; }
        public string Id { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
        public List<AdaptiveElement> Items { get; set; }
        public List<AdaptiveElement> Columns { get; set; }
    }

    public class AdaptiveAction
    {
        public string Type { get; set; }
        public string Id { get; set; }
        public string Title { get; set; }

        internal static AdaptiveAction FromJson(JToken token)
        {
            var type = (string)token["type"];
            // Action.OpenUrl is the only action that gets its own type here. Action.Submit,
            // Action.ShowCard and the other kinds come back as a base AdaptiveAction holding just
            // Type, Id and Title, where the library gives each kind its own class.
            var action = type == AdaptiveOpenUrlAction.TypeName
                ? new AdaptiveOpenUrlAction { UrlString = (string)token["url"] }
                : new AdaptiveAction();
            action.Type = type;
            action.Id = (string)token["id"];
            action.Title = (string)token["title"];
            return action;
        }
    }

    public class AdaptiveOpenUrlAction : AdaptiveAction
    {
        public const string TypeName = "Action.OpenUrl";
        public string UrlString { get; set; }
    }
}
