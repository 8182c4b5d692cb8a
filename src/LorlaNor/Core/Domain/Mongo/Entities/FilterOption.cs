/*
 * Describes a selectable option inside a filter group as a MongoDB and JSON document. GroupCode
 * links it to a FilterGroup, and per-language names are held in FilterOptionLanguage.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    [BsonIgnoreExtraElements]
    [MongoEntityType(MongoEntityTypeEnum.FilterOption)]
    public class FilterOption : BaseEntityMongo
    {
        /// <summary>
        /// Not marked UniqueValue here; only OptionCode carries it.
        /// </summary>
        [Display("Filtre Grup Kodu")]
        [JsonProperty("group_code")]
        [BsonElement("group_code")]
        public string GroupCode { get; set; }

        [UniqueValue]
        [Display("Filtre Seçenek Kodu")]
		[JsonProperty("option_code")]
        [BsonElement("option_code")]
        public string OptionCode { get; set; }

        [Display("Seçenek Adı")]
        [JsonProperty("name")]
        [BsonElement("name")]
        public string Name { get; set; }

        /// <summary>
        /// Nullable, so options without an order read back as null rather than 0.
        /// </summary>
        [Display("Sıra")]
        [JsonProperty("order")]
        [BsonElement("order")]
        public int? Order { get; set; }
    }
}
