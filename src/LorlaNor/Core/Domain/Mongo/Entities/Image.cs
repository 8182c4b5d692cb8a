/*
 * Describes an image linked to a product as a MongoDB and JSON document. ProductType, ProductCode
 * and ImageUrl all carry UniqueValue, and Order can set a display sequence.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    [BsonIgnoreExtraElements]
    [MongoEntityType(MongoEntityTypeEnum.Image)]
    public class Image : BaseEntityMongo
    {
        /// <summary>
        /// Stored as the ItemType member name, so renaming an ItemType member breaks reading
        /// existing image documents.
        /// </summary>
        [UniqueValue]
        [Display("Ürün Tipi")]
        [JsonProperty("product_type")]
        [BsonRepresentation(MongoDB.Bson.BsonType.String)]
        [BsonElement("product_type")]
        public ItemType ProductType { get; set; }

        [UniqueValue]
        [Display("Ürün Kodu")]
        [JsonProperty("product_code")]
        [BsonElement("product_code")]
        public string ProductCode { get; set; }

        [UniqueValue]
        [Display("Resim Linki")]
        [JsonProperty("image_url")]
        [BsonElement("image_url")]
        public string ImageUrl { get; set; }

        /// <summary>
        /// Nullable, so an image with no position reads back as null rather than 0.
        /// </summary>
        [Display("Sıra")]
        [JsonProperty("order")]
        [BsonElement("order")]
        public int? Order { get; set; }
    }
}
