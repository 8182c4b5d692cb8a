/*
 * Defines one fund movement record as it is stored in MongoDB and exchanged as JSON. It is a
 * top-level entity holding the amounts, with nested payment, customer and currency classes
 * embedded inside it as subdocuments. Every property has matching JsonProperty and BsonElement
 * names, so the JSON body and the stored document use the same snake_case keys. Nested objects and
 * collections are created on construction, so a new entity can be filled in without null checks.
 * Deserialized or assigned values can still replace them with null.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using System.Collections.Generic;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    /// <summary>
    /// BsonIgnoreExtraElements lets the driver load stored documents that contain fields with no
    /// matching property here, instead of failing deserialization.
    /// </summary>
    [BsonIgnoreExtraElements]
    [MongoEntityType(MongoEntityTypeEnum.Fundmovement)]
    public class Fundmovement : BaseEntityMongo
    {
        [Display("Cari Hareket Id")]
        [JsonProperty("fund_movement_id")]
        [BsonElement("fund_movement_id")]
        public string? FundMovementId { get; set; }

        [Display("Cari Hareket Kodu")]
        [JsonProperty("fund_movement_code")]
        [BsonElement("fund_movement_code")]
        public string? FundMovementCode { get; set; }

        [Display("Hareket Açıklaması")]
        [JsonProperty("description")]
        [BsonElement("description")]
        public string? Description { get; set; }

        /// <summary>
        /// Receivable and Debt are two separate decimals that each default to zero. Nothing here
        /// derives a balance or checks that only one side is set.
        /// </summary>
        [Display("Alacak")]
        [JsonProperty("receivable")]
        [BsonElement("receivable")]
        public decimal Receivable { get; set; }

        [Display("Borç")]
        [JsonProperty("debt")]
        [BsonElement("debt")]
        public decimal Debt { get; set; }

        /// <summary>
        /// The currency, payment, customer and dates subobjects start as empty instances rather
        /// than null.
        /// </summary>
        [Display("Para Birimi")]
        [JsonProperty("currency")]
        [BsonElement("currency")]
        public CurrencyInfoOfFundmovement Currency { get; set; } = new CurrencyInfoOfFundmovement();

        [Display("Ödeme")]
        [JsonProperty("payment")]
        [BsonElement("payment")]
        public PaymentOfFundmovement Payment { get; set; } = new PaymentOfFundmovement();

        [Display("Müşteri")]
        [JsonProperty("customer")]
        [BsonElement("customer")]
        public CustomerOfFundmovement Customer { get; set; } = new CustomerOfFundmovement();

        /// <summary>
        /// MetaData holds free-form values of any type, including null, keyed by string. It starts
        /// empty rather than null and is stored as a subdocument under meta_data.
        /// </summary>
        [Display("Meta Veriler")]
        [JsonProperty("meta_data")]
        [BsonElement("meta_data")]
        public Dictionary<string, object?> MetaData { get; set; } = new Dictionary<string, object?>();

        [Display("Tarihler")]
        [JsonProperty("dates")]
        [BsonElement("dates")]
        public Dates Dates { get; set; } = new Dates();
    }
    /// <summary>
    /// PaymentOfFundmovement is embedded under the payment key of Fundmovement and has no identity
    /// of its own.
    /// </summary>
    public class PaymentOfFundmovement
    {
        [Display("Ödeme Yöntemi Bilgileri")]
        [JsonProperty("method")]
        [BsonElement("method")]
        public CodedValue? Method { get; set; }

        /// <summary>
        /// Installment defaults to 0 when absent, and no range is enforced here.
        /// </summary>
        [Display("Taksit Sayısı")]
        [JsonProperty("installment")]
        [BsonElement("installment")]
        public int Installment { get; set; }

        [Display("Referans Kodu")]
        [JsonProperty("reference_code")]
        [BsonElement("reference_code")]
        public string? ReferenceCode { get; set; }

        [Display("Banka")]
        [JsonProperty("bank")]
        [BsonElement("bank")]
        public CodedValue? Bank { get; set; } = new CodedValue();

        [Display("Ödeme Sağlayıcısı")]
        [JsonProperty("provider")]
        [BsonElement("provider")]
        public CodedValue? Provider{ get; set; } = new CodedValue();
    }

    public class CustomerOfFundmovement
    {
        [Display("Müşteri Kodu")]
        [JsonProperty("code")]
        [BsonElement("code")]
        public string? Code { get; set; }

        [Display("Müşteri Adı")]
        [JsonProperty("name")]
        [BsonElement("name")]
        public string? Name { get; set; }

        [Display("Müşteri Soyadı")]
        [JsonProperty("surname")]
        [BsonElement("surname")]
        public string? Surname { get; set; }

        [Display("Firma Adı")]
        [JsonProperty("company")]
        [BsonElement("company")]
        public string? Company { get; set; }

        /// <summary>
        /// The stored and JSON key is email, not the property name. Filters written with raw field
        /// names must use email.
        /// </summary>
        [Display("Email")]
        [JsonProperty("email")]
        [BsonElement("email")]
        public string? CustomerEmail { get; set; }

        [Display("Vergi Dairesi")]
        [JsonProperty("tax_office")]
        [BsonElement("tax_office")]
        public string? TaxOffice { get; set; }

        [Display("Vergi / Kimlik No")]
        [JsonProperty("tax_number")]
        [BsonElement("tax_number")]
        public string? TaxNumber { get; set; }

        [Display("TC Kimlik No")]
        [JsonProperty("identity_no")]
        [BsonElement("identity_no")]
        public string? IdentityNo { get; set; }

        [Display("Satış Temsilcisi")]
        [JsonProperty("sales_representative")]
        [BsonElement("sales_representative")]
        public CodedValue? SalesRepresentative { get; set; } = new CodedValue();
    }

    public class CurrencyInfoOfFundmovement
    {
        [Display("Hareket Para Birimi")]
        [JsonProperty("currency")]
        [BsonElement("currency")]
        public string? FundmovementCurrency { get; set; }

        [Display("Platform Para Birimi")]
        [JsonProperty("base_currency")]
        [BsonElement("base_currency")]
        public string? BaseCurrency { get; set; }

        /// <summary>
        /// A missing rate reads as 0 rather than null, so an absent rate cannot be told apart from
        /// an explicit zero.
        /// </summary>
        [Display("Hareket Para Birimi Kuru")]
        [JsonProperty("currency_rate")]
        [BsonElement("currency_rate")]
        public decimal FundmovementCurrencyRate { get; set; }

        /// <summary>
        /// Currencies starts as an empty list, so callers can add rates without creating it first.
        /// </summary>
        [Display("Döviz Kurları")]
        [JsonProperty("currencies")]
        [BsonElement("currencies")]
        public List<CurrencyRate> Currencies { get; set; } = new List<CurrencyRate>();
    }
}
