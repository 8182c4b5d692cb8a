/*
 * Holds the name of one filter option in one language as a MongoDB and JSON document. OptionCode
 * and Language carry UniqueValue, and GroupCode repeats the owning group's code.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    [BsonIgnoreExtraElements]
    [MongoEntityType(MongoEntityTypeEnum.FilterOptionLanguage)]
    public class FilterOptionLanguage : BaseEntityMongo
    {
        /// <summary>
        /// Repeats the group code of the option identified by OptionCode, but is not itself marked
        /// UniqueValue.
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

        [UniqueValue]
        [Display("Dil")]
        [JsonProperty("language")]
        [BsonElement("language")]
        public string Language { get; set; }

        /// <summary>
        /// The translated counterpart of FilterOption.Name.
        /// </summary>
        [Display("Seçenek Adı")]
        [JsonProperty("name")]
        [BsonElement("name")]
        public string Name { get; set; }
    }
}
