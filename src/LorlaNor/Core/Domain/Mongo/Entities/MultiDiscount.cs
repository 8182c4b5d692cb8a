/*
 * Describes a percentage discount for a product within a quantity band, stored in MongoDB and JSON
 * under matching snake_case names; stored fields not mapped here are ignored on load.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities;


[BsonIgnoreExtraElements]
[MongoEntityType(MongoEntityTypeEnum.MultiDiscount)]
public class MultiDiscount : BaseEntityMongo
{

    [UniqueValue]
    [Display("Ürün Kodu")]
    [JsonProperty("product_code")]
    [BsonElement("product_code")]

    public string ProductCode { get; set; } = default!;




    /// <summary>
    /// ProductCode, MinQuantity and MaxQuantity all carry UniqueValue; both quantity bounds start
    /// at 0.
    /// </summary>
    [UniqueValue]
    [Display("Min. Adet")]
    [JsonProperty("min_quantity")]
    [BsonElement("min_quantity")]

    public int MinQuantity { get; set; } = 0;




    [UniqueValue]
    [Display("Max. Adet")]
    [JsonProperty("max_quantity")]
    [BsonElement("max_quantity")]

    public int MaxQuantity { get; set; } = 0;



    [Display("İndirim (%)")]
    [JsonProperty("discount_percent")]
    [BsonElement("discount_percent")]

    public double DiscountPercent { get; set; } = 0;





    /// <summary>
    /// Nullable with no default, so it stays null until set, unlike IsDeleted, which starts false.
    /// </summary>
    [Display("Aktiflik")]
    [JsonProperty("is_active")]
    [BsonElement("is_active")]

    public bool? IsActive { get; set; } 




    [Display("Silindi")]
    [JsonProperty("is_deleted")]
    [BsonElement("is_deleted")]

    public bool IsDeleted { get; set; } = false;






}
