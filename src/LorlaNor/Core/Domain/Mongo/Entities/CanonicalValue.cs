/*
 * Holds one canonical code and name with its platform value, serialized under the same snake_case
 * keys for JSON and MongoDB BSON.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public class CanonicalValue
    {
        [Display("Kod")]
        [JsonProperty("code")]
        [BsonElement("code")]
        public string Code { get; set; } = null!;

        [Display("Ad")]
        [JsonProperty("name")]
        [BsonElement("name")]
        public string Name { get; set; } = null!;

        [Display("Platform Değeri")]
        [JsonProperty("platform_value")]
        [BsonElement("platform_value")]
        public string PlatformValue { get; set; } = null!;
    }
}
