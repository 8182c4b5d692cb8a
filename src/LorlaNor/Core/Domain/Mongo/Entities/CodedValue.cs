/*
 * Maps a code-and-value pair with an external numeric ID to identical snake_case keys in JSON and
 * MongoDB BSON; only Code carries logic.
 */
using Newtonsoft.Json;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public class CodedValue
    {
        [Display("ID")]
        [JsonProperty("external_id")]
        [MongoDB.Bson.Serialization.Attributes.BsonElement("external_id")]
        public int ExternalID { get; set; }

        /// <summary>
        /// Code's setter turns null into empty, trims, and upper-cases with the invariant culture,
        /// so " ab1 " is stored as "AB1". Until the setter runs, this field stays null.
        /// </summary>
        private string _code;
        [Display("Kod")]
        [JsonProperty("code")]
        [MongoDB.Bson.Serialization.Attributes.BsonElement("code")]
        public string Code { get { return _code; } set { _code = (value ?? string.Empty).Trim().ToUpperInvariant(); } }

        [Display("Değer")]
        [JsonProperty("value")]
        [MongoDB.Bson.Serialization.Attributes.BsonElement("value")]
        public string Value { get; set; }
    }
}
