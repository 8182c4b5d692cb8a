/*
 * Describes a filter group, with its code, name, display order, input kind and active flag, as a
 * MongoDB and JSON document. Its Name holds a single value, while per-language names live in
 * FilterGroupLanguage records with the same group_code.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    [BsonIgnoreExtraElements]
    [MongoEntityType(MongoEntityTypeEnum.FilterGroup)]
    public class FilterGroup : BaseEntityMongo
    {
        [UniqueValue]
        [Display("Filtre Grup Kodu")]
        [JsonProperty("group_code")]
        [BsonElement("group_code")]
        public string GroupCode { get; set; }
        [Display("Filtre Grup Adı")]
        [JsonProperty("name")]
        [BsonElement("name")]
        public string Name { get; set; }
        /// <summary>
        /// Nullable, so a group with no order stays null instead of becoming 0, and code that sorts
        /// by this value must handle null.
        /// </summary>
        [Display("Sıra")]
        [JsonProperty("order")]
        [BsonElement("order")]
        public int? Order { get; set; }
        /// <summary>
        /// Stored as the FilterGroupType member name, so renaming a member breaks reading existing
        /// documents.
        /// </summary>
        [Display("Veri Giriş Tipi")]
        [JsonProperty("input_type")]
        [BsonRepresentation(MongoDB.Bson.BsonType.String)]
        [BsonElement("input_type")]
        public FilterGroupType InputType { get; set; }
        /// <summary>
        /// Nullable, so there are three states: true, false, and null when the value was never set.
        /// </summary>
        [Display("Aktiflik")]
        [JsonProperty("is_active")]
        [BsonElement("is_active")]
        public bool? IsActive { get; set; }
    }
}
