/*
 * Describes one product line of a return: which order line, product and variant it refers to, the
 * ordered and returned quantities, unit price, tax rate and reason. Every property pairs a
 * Newtonsoft JsonProperty with a BsonElement of the same snake_case name, so API payloads and
 * stored documents share one field layout.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities;

public partial class ReturnItem
{
    /// <summary>
    /// ID maps to return_item_id rather than an id field, so the C# name and the stored name
    /// differ.
    /// </summary>
    [Display("İade Ürün Id", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("return_item_id")]
    [BsonElement("return_item_id")]
    public int ID { get; set; }

    [Display("Sipariş Ürün Id", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("order_product_id")]
    [BsonElement("order_product_id")]
    public int OrderProductId { get; set; }

    /// <summary>
    /// ProductID and VariantID use upper-case ID while OrderProductId does not; the wire names are
    /// unaffected.
    /// </summary>
    [Display("Ürün Id", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("product_id")]
    [BsonElement("product_id")]
    public int ProductID { get; set; }

    [Display("Ürün Kodu", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("product_code")]
    [BsonElement("product_code")]
    public string ProductCode { get; set; }

    [Display("Varyant Id", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("variant_id")]
    [BsonElement("variant_id")]
    public int VariantID { get; set; }

    [Display("Varyant Kodu", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("variant_code")]
    [BsonElement("variant_code")]
    public string VariantCode { get; set; }

    [Display("Sipariş Miktarı", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("order_quantity")]
    [BsonElement("order_quantity")]
    public int OrderQuantity { get; set; }

    [Display("İade Miktarı", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("return_quantity")]
    [BsonElement("return_quantity")]
    public int ReturnQuantity { get; set; }

    /// <summary>
    /// UnitPrice and TaxRate are decimal, which avoids binary rounding when amounts are multiplied
    /// or summed.
    /// </summary>
    [Display("Birim Fiyat", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("unit_price")]
    [BsonElement("unit_price")]
    public decimal UnitPrice { get; set; }

    [Display("Vergi Oranı", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("tax_rate")]
    [BsonElement("tax_rate")]
    public decimal TaxRate { get; set; }

    [Display("İade Sebebi", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("reason")]
    [BsonElement("reason")]
    public string Reason { get; set; }
}
