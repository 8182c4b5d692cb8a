/*
 * Describes a customer group as a MongoDB and JSON document holding a code, a display name and a
 * vendor flag. Only Code carries UniqueValue, and extra stored fields are ignored when the
 * document is read.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    [BsonIgnoreExtraElements]
    [MongoEntityType(MongoEntityTypeEnum.CustomerGroup)]
    public class CustomerGroup : BaseEntityMongo
    {
        [UniqueValue]
        [Display("Cari Grup Kodu")]
        [JsonProperty("code")]
        [BsonElement("code")]
        public string Code { get; set; }

        [Display("Cari Grup Adı")]
        [JsonProperty("name")]
        [BsonElement("name")]
        public string Name { get; set; }

        /// <summary>
        /// Because this is a plain bool, a missing is_vendor field and an explicit false cannot be
        /// told apart after loading.
        /// </summary>
        [Display("Bayi Grubu Mu")]
        [JsonProperty("is_vendor")]
        [BsonElement("is_vendor")]
        public bool IsVendor { get; set; }
    }
}
