/*
 * Maps a JSON object to an action name, which must be present and non-null when deserializing,
 * plus an optional data string.
 */
using Newtonsoft.Json;

namespace Xam.Plugin.WebView.Abstractions.Models
{
    [JsonObject]
    public class ActionEvent
    {
        [JsonProperty("action", Required = Required.Always)]
        public string Action { get; set; }

        [JsonProperty("data")]
        public string Data { get; set; }

    }
}
