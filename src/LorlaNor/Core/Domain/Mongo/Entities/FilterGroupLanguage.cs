/*
 * Holds the name of one filter group in one language as a MongoDB and JSON document. GroupCode and
 * Language both carry UniqueValue, and GroupCode matches the group_code of a FilterGroup.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    [BsonIgnoreExtraElements]
    [MongoEntityType(MongoEntityTypeEnum.FilterGroupLanguage)]
    public class FilterGroupLanguage : BaseEntityMongo
    {
        [UniqueValue]
        [Display("Filtre Grup Kodu")]
        [JsonProperty("group_code")]
        [BsonElement("group_code")]
        public string GroupCode { get; set; }

        [UniqueValue]
        [Display("Dil")]
        [JsonProperty("language")]
        [BsonElement("language")]
        public string Language { get; set; }
        
        /// <summary>
        /// This is the translated counterpart of FilterGroup.Name for the given Language.
        /// </summary>
        [Display("Filtre Grup Adı")]
        [JsonProperty("name")]
        [BsonElement("name")]
        public string Name { get; set; }
    }
}
