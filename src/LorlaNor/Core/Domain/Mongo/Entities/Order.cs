/*
 * Defines the shape of an order as it is stored in MongoDB and exchanged as JSON: a root Order
 * document with nested value objects for platform, dates, voucher, marketing, marketplace, cargo,
 * payment, price, currency, status, addresses, customer, free-form metadata and product lines.
 * Every property carries the same name in JsonProperty and BsonElement, so one snake_case field
 * layout serves both formats. Most nested objects are created by property initializers, so a new
 * Order can be filled in without null checks on those branches; Status.External and Payment.Method
 * are the exceptions and start as null. The classes hold data only and contain no logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    /// <summary>
    /// BsonIgnoreExtraElements makes the MongoDB driver skip stored fields that have no matching
    /// property instead of throwing, so documents may hold more fields than this class maps and
    /// still load.
    /// </summary>
    [BsonIgnoreExtraElements]
    [MongoEntityType(MongoEntityTypeEnum.Order)]
    public class Order : BaseEntityMongo
    {
        /// <summary>
        /// A document without external_id leaves this int at 0, so 0 cannot be told apart from a
        /// missing value.
        /// </summary>
        [Display("Sipariş ID")]
        [JsonProperty("external_id")]
        [BsonElement("external_id")]
        public int ExternalID { get; set; }
        
        /// <summary>
        /// Number is the only property in this file marked UniqueValue; ExternalID is a separate
        /// int identifier and neither is derived from the other here.
        /// </summary>
        [UniqueValue]
        [Display("Sipariş Numarası")]
        [JsonProperty("number")]
        [BsonElement("number")]
        public string Number { get; set; }
        
        [Display("Not")]
        [JsonProperty("note")]
        [BsonElement("note")]
        public string Note { get; set; }
        
        [Display("Dil")]
        [JsonProperty("language")]
        [BsonElement("language")]
        public string Language { get; set; }
        
        /// <summary>
        /// BsonRepresentation String stores the enum member name, so renaming a DataProvider member
        /// stops existing documents from reading back, while renumbering members does not. No
        /// JsonConverter is attached, unlike Status.Base, so Newtonsoft writes this as a number
        /// unless serializer settings add a string converter.
        /// </summary>
        [Display("Veri Sağlayıcısı")]
        [JsonProperty("data_provider")]
        [BsonElement("data_provider")]
        [BsonRepresentation(MongoDB.Bson.BsonType.String)]
        public DataProvider DataProvider { get; set; }
        
        [Display("Cihaz Tipi")]
        [JsonProperty("device_type")]
        [BsonElement("device_type")]
        public string Device { get; set; }
        
        /// <summary>
        /// Stored by member name like DataProvider, with the same effect of renaming on existing
        /// documents and the same JSON behavior.
        /// </summary>
        [Display("Platform Kaynak Tipi")]
        [JsonProperty("platform_source_type")]
        [BsonElement("platform_source_type")]
        [BsonRepresentation(MongoDB.Bson.BsonType.String)]
        public PlatformSourceType PlatformSourceType { get; set; }
        
        /// <summary>
        /// CodedValue is reused for platform, store, sales representative, cargo company, payment
        /// method, bank, payment provider, pos and the external status.
        /// </summary>
        [Display("Platform")]
        [JsonProperty("platform")]
        [BsonElement("platform")]
        public CodedValue Platform { get; set; } = new CodedValue();
        
        [Display("Tarihler")]
        [JsonProperty("dates")]
        [BsonElement("dates")]
        public Dates Dates { get; set; } = new Dates();
        
        [Display("İndirim Kuponu")]
        [JsonProperty("voucher")]
        [BsonElement("voucher")]
        public Voucher Voucher { get; set; } = new Voucher();
        
        [Display("Pazarlama Bilgileri")]
        [JsonProperty("marketing")]
        [BsonElement("marketing")]
        public Marketing Marketing { get; set; } = new Marketing();
        
        [Display("Pazaryeri Bilgileri")]
        [JsonProperty("marketplace")]
        [BsonElement("marketplace")]
        public Marketplace Marketplace { get; set; } = new Marketplace();
        
        [Display("Mağaza Bilgileri")]
        [JsonProperty("store")]
        [BsonElement("store")]
        public CodedValue Store { get; set; } = new CodedValue();
        
        [Display("Satış Temsilcisi")]
        [JsonProperty("sales_representative")]
        [BsonElement("sales_representative")]
        public CodedValue SalesRepresentative { get; set; } = new CodedValue();
        
        [Display("Kargo")]
        [JsonProperty("cargo")]
        [BsonElement("cargo")]
        public Cargo Cargo { get; set; } = new Cargo();
        
        [Display("Ödeme")]
        [JsonProperty("payment")]
        [BsonElement("payment")]
        public Payment Payment { get; set; } = new Payment();
        
        [Display("Fiyat")]
        [JsonProperty("price")]
        [BsonElement("price")]
        public PriceOfOrder Price { get; set; } = new PriceOfOrder();
        
        [Display("Para Birimi")]
        [JsonProperty("currency")]
        [BsonElement("currency")]
        public CurrencyInfo Currency { get; set; } = new CurrencyInfo();
        
        [Display("Sipariş Süreci Bilgileri")]
        [JsonProperty("status")]
        [BsonElement("status")]
        public OrderStatusOfOrder Status { get; set; } = new OrderStatusOfOrder();
        
        [Display("Fatura Adresi")]
        [JsonProperty("invoice_address")]
        [BsonElement("invoice_address")]
        public InvoiceAddress InvoiceAddress { get; set; } = new InvoiceAddress();
        
        [Display("Teslimat Adresi")]
        [JsonProperty("delivery_address")]
        [BsonElement("delivery_address")]
        public DeliveryAddress DeliveryAddress { get; set; } = new DeliveryAddress();
        
        [Display("Müşteri")]
        [JsonProperty("customer")]
        [BsonElement("customer")]
        public CustomerOfOrder Customer { get; set; } = new CustomerOfOrder();

        /// <summary>
        /// Values are typed object, so the serializers choose a representation from each runtime
        /// value; Newtonsoft reads nested JSON objects and arrays in here as JObject and JArray
        /// rather than typed classes.
        /// </summary>
        [Display("Meta Veriler")]
        [JsonProperty("meta_data")]
        [BsonElement("meta_data")]
        public Dictionary<string, object> MetaData { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// Initialized to an empty list, so an order with no lines serializes as an empty array
        /// rather than null.
        /// </summary>
        [Display("Ürünler")]
        [JsonProperty("products")]
        [BsonElement("products")]
        public List<OrderProduct> Products { get; set; } = new List<OrderProduct>();
    }

    /// <summary>
    /// Pairs the system status with the platform's own status. Base is written as its enum name in
    /// both BSON and JSON; External has no initializer and stays null until data or calling code
    /// sets it.
    /// </summary>
    public class OrderStatusOfOrder
    {
        [Display("Sistem Sipariş Durumu")]
        [JsonProperty("base")]
        [BsonElement("base")]
        [BsonRepresentation(MongoDB.Bson.BsonType.String)]
        [JsonConverter(typeof(StringEnumConverter))]
        public StatusOfOrder Base { get; set; }
        
        [Display("Platform Sipariş Durumu")]
        [JsonProperty("external")]
        [BsonElement("external")]
        public CodedValue External { get; set; }
    }

    /// <summary>
    /// Create is non-nullable, so a document without it reads back as DateTime.MinValue, while
    /// Update is nullable so "not set" stays distinct from a real time. The MongoDB driver stores
    /// DateTime values as UTC and by default returns them with Kind Utc, so local times written in
    /// come back converted.
    /// </summary>
    public class Dates
    {
        [Display("Oluşturma Tarihi")]
        [JsonProperty("create")]
        [BsonElement("create")]
        public DateTime Create { get; set; }
        
        [Display("Güncelleme Tarihi")]
        [JsonProperty("update")]
        [BsonElement("update")]
        public DateTime? Update { get; set; }
    }

    public class Voucher
    {
        [Display("Kupon Kodu")]
        [JsonProperty("code")]
        [BsonElement("code")]
        public string Code { get; set; }
    }

    public class Marketing
    {
        [Display("UTM Kaynak")]
        [JsonProperty("utm_source")]
        [BsonElement("utm_source")]
        public string UtmSource { get; set; }
        
        [Display("UTM Ortam")]
        [JsonProperty("utm_medium")]
        [BsonElement("utm_medium")]
        public string UtmMedium { get; set; }
        
        [Display("UTM Kampanya")]
        [JsonProperty("utm_campaign")]
        [BsonElement("utm_campaign")]
        public string UtmCampaign { get; set; }
    }

    /// <summary>
    /// IsMicroExport reads as false when the element is absent, the same as an explicit false.
    /// </summary>
    public class Marketplace
    {
        [Display("Pazaryeri Sipariş ID")]
        [JsonProperty("order_id")]
        [BsonElement("order_id")]
        public string OrderId { get; set; }
        
        [Display("Paket Numarası")]
        [JsonProperty("package_number")]
        [BsonElement("package_number")]
        public string PackageNumber { get; set; }
        
        [Display("Mikro İhracat")]
        [JsonProperty("is_micro_export")]
        [BsonElement("is_micro_export")]
        public bool IsMicroExport { get; set; }
    }

    /// <summary>
    /// Link is kept as a plain string beside TrackingCode; nothing here builds one from the other.
    /// </summary>
    public class Cargo
    {
        [Display("Takip Kodu")]
        [JsonProperty("tracking_code")]
        [BsonElement("tracking_code")]
        public string TrackingCode { get; set; }
        
        [Display("Takip Linki")]
        [JsonProperty("link")]
        [BsonElement("link")]
        public string Link { get; set; }
        
        [Display("Kargo Firması Bilgileri")]
        [JsonProperty("company")]
        [BsonElement("company")]
        public CodedValue Company { get; set; } = new CodedValue();
    }

    /// <summary>
    /// Method has no initializer, unlike Bank, Provider and Pos, so code reading Payment.Method
    /// members must allow for null on new or partially stored orders. RawPaymentInfo keeps the
    /// platform's payment data as an unparsed string.
    /// </summary>
    public class Payment
    {
        [Display("Ödeme Yöntemi Bilgileri")]
        [JsonProperty("method")]
        [BsonElement("method")]
        public CodedValue Method { get; set; }
        
        /// <summary>
        /// An absent installment element reads as 0.
        /// </summary>
        [Display("Taksit Sayısı")]
        [JsonProperty("installment")]
        [BsonElement("installment")]
        public int Installment { get; set; }
        
        [Display("Platform Ödeme Bilgisi")]
        [JsonProperty("raw_payment_info")]
        [BsonElement("raw_payment_info")]
        public string RawPaymentInfo { get; set; }
        
        [Display("İşlem Numarası")]
        [JsonProperty("transaction_id")]
        [BsonElement("transaction_id")]
        public string TransactionId { get; set; }
        
        [Display("Banka")]
        [JsonProperty("bank")]
        [BsonElement("bank")]
        public CodedValue Bank { get; set; } = new CodedValue();
        
        [Display("Ödeme Sağlayıcısı")]
        [JsonProperty("provider")]
        [BsonElement("provider")]
        public CodedValue Provider { get; set; } = new CodedValue();
        
        [Display("Kredi Kartı Bankası")]
        [JsonProperty("pos")]
        [BsonElement("pos")]
        public CodedValue Pos { get; set; } = new CodedValue();
        
        [Display("Sadakat Puanları")]
        [JsonProperty("loyalty_points")]
        [BsonElement("loyalty_points")]
        public LoyaltyPoints LoyaltyPoints { get; set; } = new LoyaltyPoints();
        
        [Display("Hediye Çeki")]
        [JsonProperty("gift_card")]
        [BsonElement("gift_card")]
        public GiftCard GiftCard { get; set; } = new GiftCard();
    }

    /// <summary>
    /// PointsUsed is a count and Amount a money value; no conversion between them happens here, so
    /// both must be supplied by whoever fills the object.
    /// </summary>
    public class LoyaltyPoints
    {
        [Display("Kullanılan Puan")]
        [JsonProperty("points_used")]
        [BsonElement("points_used")]
        public int PointsUsed { get; set; }
        
        [Display("İndirim Tutarı")]
        [JsonProperty("amount")]
        [BsonElement("amount")]
        public decimal Amount { get; set; }
        
        [Display("Sağlayıcı")]
        [JsonProperty("provider")]
        [BsonElement("provider")]
        public string Provider { get; set; }
    }

    public class GiftCard
    {
        [Display("Hediye Çeki Kodu")]
        [JsonProperty("code")]
        [BsonElement("code")]
        public string Code { get; set; }
        
        [Display("Kullanılan Tutar")]
        [JsonProperty("used")]
        [BsonElement("used")]
        public decimal Used { get; set; }
    }

    /// <summary>
    /// The totals are stored exactly as assigned; nothing in this class computes GrandTotal from
    /// SubTotal, DiscountTotal, TaxTotal or Charges, so any relation among them is kept by the code
    /// that fills them.
    /// </summary>
    public class PriceOfOrder
    {
        [Display("Genel Toplam")]
        [JsonProperty("grand_total")]
        [BsonElement("grand_total")]
        public decimal GrandTotal { get; set; }
        
        [Display("Ara Toplam")]
        [JsonProperty("sub_total")]
        [BsonElement("sub_total")]
        public decimal SubTotal { get; set; }
        
        [Display("İndirim Toplamı")]
        [JsonProperty("discount_total")]
        [BsonElement("discount_total")]
        public decimal DiscountTotal { get; set; }
        
        
        [Display("Vergi Toplamı")]
        [JsonProperty("tax_total")]
        [BsonElement("tax_total")]
        public decimal TaxTotal { get; set; }
        
        [Display("Ücretler")]
        [JsonProperty("charges")]
        [BsonElement("charges")]
        public Charges Charges { get; set; } = new Charges();
    }

    /// <summary>
    /// The customs charge uses the stored and JSON name duty while the property is CustomsDuty, so
    /// queries and payloads must use duty.
    /// </summary>
    public class Charges
    {
        [Display("Kargo Ücreti")]
        [JsonProperty("shipping")]
        [BsonElement("shipping")]
        public ChargeDetail Shipping { get; set; } = new ChargeDetail();
        
        [Display("Hizmet Bedeli")]
        [JsonProperty("service")]
        [BsonElement("service")]
        public ChargeDetail Service { get; set; } = new ChargeDetail();
        
        [Display("Gümrük Vergisi")]
        [JsonProperty("duty")]
        [BsonElement("duty")]
        public CustomsDutyCharge CustomsDuty { get; set; } = new CustomsDutyCharge();
        
        
    }
    
    /// <summary>
    /// PriceIncludesTax and TaxRate are stored beside the prices without any arithmetic here, so
    /// consuming code decides how to read OriginalPrice and UnitPrice with them; all decimals
    /// default to 0 and the flag to false when absent.
    /// </summary>
    public class ChargeDetail
    {
        [Display("Adı")]
        [JsonProperty("name")]
        [BsonElement("name")]
        public string Name { get; set; }
        
        [Display("Liste Fiyatı")]
        [JsonProperty("original_price")]
        [BsonElement("original_price")]
        public decimal OriginalPrice { get; set; }
        
        [Display("Birim Fiyat")]
        [JsonProperty("unit_price")]
        [BsonElement("unit_price")]
        public decimal UnitPrice { get; set; }
        
        [Display("KDV Dahil")]
        [JsonProperty("price_includes_tax")]
        [BsonElement("price_includes_tax")]
        public bool PriceIncludesTax { get; set; }
        
        [Display("Vergi Oranı")]
        [JsonProperty("tax_rate")]
        [BsonElement("tax_rate")]
        public decimal TaxRate { get; set; }
    }
}
