/*
 * Represents an invoice address: its type, company and personal names, tax, contact and location
 * details, e-invoice and e-archive flags, and a link string. It reuses the shared Tax, Contact and
 * Location shapes.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;
using Newtonsoft.Json;
using System;
using LorlaNor.Core.Models;
using LorlaNor.Abstract.Shared;



namespace LorlaNor.Core.Domain.Mongo.Entities;

public class InvoiceAddress
{

    [JsonProperty("id")]
    [Display("Adres ID")]
    [BsonElement("id")]
    public int ID { get; set; }


    /// <summary>
    /// The type is written as its enum member name in both JSON and BSON, not as a number. Renaming
    /// or removing an InvoiceAddressType member therefore leaves existing stored values unreadable
    /// as that member.
    /// </summary>
    [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
    [BsonRepresentation(BsonType.String)]
    [JsonProperty("type")]
    [BsonElement("type")]
    [Display("Adres Tipi")]
    public InvoiceAddressType Type { get; set; }

    [JsonProperty("company")]
    [BsonElement("company")]
    [Display("Firma Adı")]
    public string Company { get; set; }

    [JsonProperty("name")]
    [BsonElement("name")]
    [Display("Ad")]
    public string Name { get; set; }

    [JsonProperty("surname")]
    [BsonElement("surname")]
    [Display("Soyad")]
    public string Surname { get; set; }

    [JsonProperty("tax")]
    [BsonElement("tax")]
    [Display("Vergi Bilgileri")]
    public Tax Tax { get; set; } = new Tax();

    [JsonProperty("contact")]
    [BsonElement("contact")]
    [Display("İletişim")]
    public Contact Contact { get; set; } = new Contact();

    [JsonProperty("location")]
    [BsonElement("location")]
    [Display("Konum")]
    public Location Location { get; set; } = new Location();

    /// <summary>
    /// These are two separate flags, and nothing here stops both from being true or both from being
    /// false.
    /// </summary>
    [JsonProperty("e_invoice")]
    [BsonElement("e_invoice")]
    [Display("E-Fatura")]
    public bool EInvoice { get; set; }

    [JsonProperty("e_archive")]
    [BsonElement("e_archive")]
    [Display("E-Arşiv")]
    public bool EArchive { get; set; }

    [JsonProperty("link")]
    [BsonElement("link")]
    [Display("Link")]
    public string Link { get; set; }
}
