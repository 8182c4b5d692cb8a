/*
 * Describes a return record that is stored in MongoDB and exchanged as JSON. Every property
 * carries matching Newtonsoft and BSON names, so renaming a key on one side only breaks the other.
 * The Return document embeds its items, charges and dates rather than referencing them. Status and
 * DataProvider are written as enum member names rather than numbers.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using LorlaNor.Core.Domain.Mongo.Entities;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities;

/// <summary>
/// BsonIgnoreExtraElements lets stored documents with fields not declared here still deserialize
/// instead of throwing.
/// </summary>
[MongoEntityType(MongoEntityTypeEnum.Return)]
[BsonIgnoreExtraElements]
public class Return:BaseEntityMongo
{
    [Display("İade Kodu")]
    [JsonProperty("return_id")]
    [BsonElement("return_id")]
    public string ReturnID { get; set; }

    [Display("Sipariş Id")]
    [JsonProperty("order_id")]
    [BsonElement("order_id")]
    public int OrderID { get; set; }
    
    [Display("Sipariş Kodu")]
    [JsonProperty("order_code")]
    [BsonElement("order_code")]
    public string OrderCode { get; set; }

    [Display("Açıklama")]
    [JsonProperty("description")]
    [BsonElement("description")]
    public string Description { get; set; }

    [Display("Müşteri Id")]
    [JsonProperty("customer_id")]
    [BsonElement("customer_id")]
    public int CustomerId { get; set; }

    [Display("Müşteri Kodu")]
    [JsonProperty("customer_code")]
    [BsonElement("customer_code")]
    public int CustomerCode { get; set; }

    /// <summary>
    /// Stored as the enum member's name, so renaming a ReturnStatus member leaves existing
    /// documents unreadable, while reordering the enum values does not.
    /// </summary>
    [Display("Durum")]
    [JsonProperty("status")]
    [BsonElement("status")]
    [BsonRepresentation(BsonType.String)]
    public ReturnStatus Status { get; set; }
    
    [Display("Veri Sağlayıcısı")]
    [JsonProperty("data_provider")]
    [BsonElement("data_provider")]
    [BsonRepresentation(BsonType.String)]
    public DataProvider DataProvider { get; set; }
    
    /// <summary>
    /// Products has no initializer, so it stays null until it is assigned or read from a document
    /// that contains it.
    /// </summary>
    [Display("Ürünler")]
    [JsonProperty("products")]
    [BsonElement("products")]
    public List<ReturnItem> Products { get; set; }
    
    /// <summary>
    /// Initialized so a newly constructed return can set its costs without a null check.
    /// </summary>
    [Display("Ücretler")]
    [JsonProperty("charges")]
    [BsonElement("charges")]
    public ReturnCharges Charges { get; set; }=new ReturnCharges();
    
    [Display("Tarihler")]
    [JsonProperty("dates")]
    [BsonElement("dates")]
    public Dates Dates { get; set; }=new Dates();
}

public partial class ReturnItem{
    [Display("Sipariş Ürün Id")]
    [JsonProperty("order_details_id")]
    [BsonElement("order_details_id")]
    public int OrderDetailsId { get; set; }

    [Display("Miktar")]
    [JsonProperty("quantity")]
    [BsonElement("quantity")]
    public decimal Quantity { get; set; }

    [Display("Tutar")]
    [JsonProperty("amount")]
    [BsonElement("amount")]
    public decimal Amount { get; set; }

    /// <summary>
    /// Unlike Return.Status, an item's status is a plain int with no enum type and no string
    /// representation.
    /// </summary>
    [Display("Durum")]
    [JsonProperty("status")]
    [BsonElement("status")]
    public int Status { get; set; }
}
public partial class ReturnCharges{
    [Display("İade Ücreti")]
    [JsonProperty("return_cost")]
    [BsonElement("return_cost")]
    public decimal ReturnCost { get; set; }
}
