/*
 * Names a source, one of its versions and an operation on it, serialized by Newtonsoft.Json under
 * snake_case keys.
 */
using Newtonsoft.Json;

namespace LorlaNor.Core.Models.Source
{
    [JsonObject(Title = "source_installation_info")]
    public class SourceInstallationInfo
    {
        [JsonProperty("ver_name")]
        public string VerName { get; set; }

        [JsonProperty("source")]
        public string Source { get; set; }

        [JsonProperty("operation")]
        public string Operation { get; set; }
    }
}
