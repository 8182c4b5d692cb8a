/*
 * Holds one order's invoice details, mapped to MongoDB and JSON under identical snake_case names
 * with a Turkish Display label each; BsonIgnoreExtraElements lets documents with unmapped fields
 * still load.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities;

[BsonIgnoreExtraElements]
[MongoEntityType(MongoEntityTypeEnum.InvoiceInfo)]
public class InvoiceInfo : BaseEntityMongo
{
    

    /// <summary>
    /// The only UniqueValue property here, and null until assigned.
    /// </summary>
    [UniqueValue]
    [Display("Sipariş Kodu")]
    [JsonProperty("order_code")]
    [BsonElement("order_code")]

    public string OrderCode { get; set; } = default!;


    [Display("Fatura Tarihi")]
    [JsonProperty("invoice_date")]
    [BsonElement("invoice_date")]

    public DateTime? InvoiceDate { get; set; }




    [Display("Fatura Numarası")]
    [JsonProperty("invoice_number")]
    [BsonElement("invoice_number")]

    public string? InvoiceNumber { get; set; }



    [Display("İrsaliye Numarası")]
    [JsonProperty("waybill_number")]
    [BsonElement("waybill_number")]

    public string? WaybillNumber { get; set; }




    [Display("E-Fatura Url")]
    [JsonProperty("e_invoice_url")]
    [BsonElement("e_invoice_url")]

    public string? EInvoiceUrl { get; set; }



    /// <summary>
    /// Saved as the enum member's name, so renaming an InvoiceTypes member breaks reading stored
    /// documents; new objects start as Paper.
    /// </summary>
    [Display("Fatura Tipi")]
    [JsonProperty("invoice_type")]
    [BsonElement("invoice_type")]
    [BsonRepresentation(MongoDB.Bson.BsonType.String)]


    public InvoiceTypes InvoiceType { get; set; } = InvoiceTypes.Paper;








}
