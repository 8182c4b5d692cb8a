/*
 * Groups three optional prices under the same snake_case keys for JSON and MongoDB BSON. Each is a
 * nullable decimal, so a missing price stays null instead of reading as zero, unlike the
 * non-nullable prices on OrderProduct.
 */
using Newtonsoft.Json;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public class DefaultPriceField
    {
        [Display("Alış Fiyatı")]
        [JsonProperty("buying_price")]
        [MongoDB.Bson.Serialization.Attributes.BsonElement("buying_price")]
        public decimal? BuyingPrice { get; set; }

        [Display("Satış Fiyatı")]
        [JsonProperty("selling_price")]
        [MongoDB.Bson.Serialization.Attributes.BsonElement("selling_price")]
        public decimal? SellingPrice { get; set; }

        [Display("İndirimli Fiyat")]
        [JsonProperty("discounted_price")]
        [MongoDB.Bson.Serialization.Attributes.BsonElement("discounted_price")]
        public decimal? DiscountedPrice { get; set; }
    }
}
