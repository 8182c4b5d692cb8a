/*
 * Records the value a single product has for one filter group, as a MongoDB and JSON document.
 * ProductCode, GroupCode and Value all carry UniqueValue, and the class implements
 * IProductDependent.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    [BsonIgnoreExtraElements]
    [MongoEntityType(MongoEntityTypeEnum.FilterValue)]
    public class FilterValue : BaseEntityMongo, IProductDependent
    {
        [UniqueValue]
        [Display("Ürün Kodu")]
        [JsonProperty("product_code")]
        [BsonElement("product_code")]
        public string ProductCode { get; set; }
        
        [UniqueValue]
        [Display("Filtre Grup Kodu")]
        [JsonProperty("group_code")]
        [BsonElement("group_code")]
        public string GroupCode { get; set; }

        /// <summary>
        /// Typed as object, so the stored runtime type depends on the serializer. A JSON number
        /// such as 5 is read by Newtonsoft.Json as a long, for example, so code comparing values
        /// must not assume one .NET type.
        /// </summary>
        [UniqueValue]
        [Display("Değer")]
        [JsonProperty("value")]
        [BsonElement("value")]
        public object Value { get; set; }
    }
}
