/*
 * Holds a single name-value attribute of an ordered product variant, under the keys name and value
 * in both JSON and BSON. Both strings are stored as given, without the trimming CodedValue
 * applies.
 */
using Newtonsoft.Json;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public class OrderProductVariant
    {
        [Display("Özellik Adı")]
        [JsonProperty("name")]
        [MongoDB.Bson.Serialization.Attributes.BsonElement("name")]
        public string Name { get; set; }

        [Display("Özellik Değeri")]
        [JsonProperty("value")]
        [MongoDB.Bson.Serialization.Attributes.BsonElement("value")]
        public string Value { get; set; }

    }
}
