/*
 * Holds the customer record stored with an order: identity and group fields, tax details, an
 * address carrying invoice and delivery address ids, free-form metadata and per-channel consent
 * records. Each property maps to one snake_case name in both JSON and BSON. Nested objects start
 * as new instances, so a freshly built customer can be filled in without null checks. A document
 * that omits a nested field keeps that empty instance.
 */
using MongoDB.Bson.Serialization.Attributes;
using MongoDB.Bson;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using LorlaNor.Core.Models;
using LorlaNor.Abstract.Shared;

namespace LorlaNor.Core.Domain.Mongo.Entities;



public class CustomerOfOrder
{
    [JsonProperty("code")]
    [BsonElement("code")]
    [Display("Müşteri Kodu")]
    public string Code { get; set; }

    [JsonProperty("name")]
    [BsonElement("name")]
    [Display("Müşteri Adı")]
    public string Name { get; set; }

    [JsonProperty("surname")]
    [BsonElement("surname")]
    [Display("Müşteri Soyadı")]
    public string Surname { get; set; }

    [JsonProperty("company_name")]
    [BsonElement("company_name")]
    [Display("Firma Adı")]
    public string CompanyName { get; set; }

    [JsonProperty("group_code")]
    [BsonElement("group_code")]
    [Display("Grup Kodu")]
    public string GroupCode { get; set; }

    [JsonProperty("group_name")]
    [BsonElement("group_name")]
    [Display("Grup Adı")]
    public string GroupName { get; set; }

    /// <summary>
    /// Reads as false when the field is absent, which cannot be told apart from an explicit false.
    /// </summary>
    [JsonProperty("is_vendor")]
    [BsonElement("is_vendor")]
    [Display("Tedarikçi")]
    public bool IsVendor { get; set; }

    [JsonProperty("tax")]
    [BsonElement("tax")]
    [Display("Vergi Bilgileri")]
    public Tax Tax { get; set; } = new Tax();

    [JsonProperty("address")]
    [BsonElement("address")]
    [Display("Adres")]
    public CustomerAddressOfOrder Address { get; set; } = new CustomerAddressOfOrder();

    /// <summary>
    /// Values are typed only as object, so their concrete types after reading depend on the
    /// serializer. Newtonsoft, for example, turns nested JSON objects and arrays into its own token
    /// types rather than the types that were written.
    /// </summary>
    [JsonProperty("meta_data")]
    [BsonElement("meta_data")]
    [Display("Meta Veriler")]
    public Dictionary<string, object> MetaData { get; set; } = new Dictionary<string, object>();

    [JsonProperty("consent")]
    [BsonElement("consent")]
    [Display("İzinler")]
    public Consent Consent { get; set; } = new Consent();
}

public class CustomerAddressOfOrder
{
    /// <summary>
    /// Both ids are plain ints and read as 0 when the field is absent, so 0 cannot be told apart
    /// from a missing id.
    /// </summary>
    [JsonProperty("invoice_id")]
    [BsonElement("invoice_id")]
    [Display("Fatura Adres ID")]
    public int InvoiceId { get; set; }

    [JsonProperty("delivery_id")]
    [BsonElement("delivery_id")]
    [Display("Teslimat Adres ID")]
    public int DeliveryId { get; set; }

    [JsonProperty("contact")]
    [BsonElement("contact")]
    [Display("İletişim")]
    public Contact Contact { get; set; } = new Contact();

    [JsonProperty("location")]
    [BsonElement("location")]
    [Display("Konum")]
    public Location Location { get; set; } = new Location();
}

/// <summary>
/// The five channels share the same ConsentDetail shape. Adding a channel takes a new property with
/// its own element name, since consents are not held in a keyed collection.
/// </summary>
public class Consent
{
    [JsonProperty("email")]
    [BsonElement("email")]
    [Display("E-Posta İzni")]
    public ConsentDetail Email { get; set; } = new ConsentDetail();

    [JsonProperty("sms")]
    [BsonElement("sms")]
    [Display("SMS İzni")]
    public ConsentDetail Sms { get; set; } = new ConsentDetail();

    [JsonProperty("phone_call")]
    [BsonElement("phone_call")]
    [Display("Telefon Araması İzni")]
    public ConsentDetail PhoneCall { get; set; } = new ConsentDetail();

    [JsonProperty("kvkk")]
    [BsonElement("kvkk")]
    [Display("KVKK İzni")]
    public ConsentDetail Kvkk { get; set; } = new ConsentDetail();

    [JsonProperty("push")]
    [BsonElement("push")]
    [Display("Push Bildirim İzni")]
    public ConsentDetail Push { get; set; } = new ConsentDetail();
}

public class ConsentDetail
{
    [JsonProperty("is_allowed")]
    [BsonElement("is_allowed")]
    [Display("İzin Verildi mi?")]
    public bool IsAllowed { get; set; }

    [JsonProperty("approved_ip")]
    [BsonElement("approved_ip")]
    [Display("Onay Verilen IP Adresi")]
    public string ApprovedIP { get; set; }

    /// <summary>
    /// Null means no approval time is recorded. Nothing here ties this to IsAllowed, so either can
    /// be set without the other.
    /// </summary>
    [JsonProperty("approved_at")]
    [BsonElement("approved_at")]
    [Display("Onay Tarihi")]
    public DateTime? ApprovedAt { get; set; }
}
