/*
 * Describes one product line of an order as a flat record that Newtonsoft.Json and the MongoDB
 * driver map through identical snake_case keys, with attribute pairs nested as a list of
 * OrderProductVariant. The type holds no logic: every scalar is a plain auto-property, so numeric
 * and boolean fields fall back to 0 or false when a source omits them. No field is validated or
 * derived from another here.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
public class OrderProduct    {

            /// <summary>
            /// OrderProductID, ProductID and VariantID are non-nullable ints, so a missing ID and
            /// an ID of 0 look the same once read.
            /// </summary>
            [Display("Sipariş Ürün ID")]
            [JsonProperty("order_product_id")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("order_product_id")]
            public int OrderProductID { get; set; }

            [Display("Ürün ID")]
            [JsonProperty("product_id")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("product_id")]
            public int ProductID { get; set; }

            [Display("Ürün Kodu")]
            [JsonProperty("product_code")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("product_code")]
            public string ProductCode { get; set; }

            [Display("Ürün Adı")]
            [JsonProperty("product_name")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("product_name")]
            public string ProductName { get; set; }

            [Display("Barkod")]
            [JsonProperty("barcode")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("barcode")]
            public string Barcode { get; set; }

            [Display("Resim Linki")]
            [JsonProperty("image_url")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("image_url")]
            public string ImageUrl { get; set; }

            /// <summary>
            /// VariantID and VariantCode sit beside the Variant list, and nothing here keeps them
            /// consistent with its entries.
            /// </summary>
            [Display("Varyant ID")]
            [JsonProperty("variant_id")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("variant_id")]
            public int VariantID { get; set; }

            [Display("Varyant Kodu")]
            [JsonProperty("variant_code")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("variant_code")]
            public string VariantCode { get; set; }

            /// <summary>
            /// Quantity is a double while every money field is decimal. Fractional amounts such as
            /// 0.1 may not be held exactly, and multiplying it into a price needs an explicit
            /// conversion.
            /// </summary>
            [Display("Miktar")]
            [JsonProperty("quantity")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("quantity")]
            public double Quantity { get; set; }

            [Display("Birim")]
            [JsonProperty("unit")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("unit")]
            public string Unit { get; set; }

            [Display("Para Birimi")]
            [JsonProperty("currency")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("currency")]
            public string Currency { get; set; }

            /// <summary>
            /// The exchange rate, list price, unit price and tax rate are plain decimals with no
            /// stated unit or scale. The class does not say whether TaxRate is a fraction or a
            /// percentage, so any arithmetic must take that from the data source.
            /// </summary>
            [Display("Platform Para Birimi Kuru")]
            [JsonProperty("platform_exchange_rate")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("platform_exchange_rate")]
            public decimal PlatformExchangeRate { get; set; }

            [Display("Liste Fiyatı")]
            [JsonProperty("original_price")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("original_price")]
            public decimal OriginalPrice { get; set; }

            [Display("Birim Fiyat")]
            [JsonProperty("unit_price")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("unit_price")]
            public decimal UnitPrice { get; set; }

            /// <summary>
            /// PriceIncludesTax is only a flag stored next to UnitPrice; no code here adds or
            /// removes tax based on it.
            /// </summary>
            [Display("Fiyat KDV Dahil mi?")]
            [JsonProperty("price_includes_tax")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("price_includes_tax")]
            public bool PriceIncludesTax { get; set; }

            [Display("Vergi Oranı")]
            [JsonProperty("tax_rate")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("tax_rate")]
            public decimal TaxRate { get; set; }

            [Display("Tedarikçi Ürün Kodu")]
            [JsonProperty("supplier_product_code")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("supplier_product_code")]
            public string SupplierProductCode { get; set; }

            [Display("Depo")]
            [JsonProperty("warehouse")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("warehouse")]
            public string Warehouse { get; set; }

            /// <summary>
            /// IsGift and GiftNote are independent, so a note can be present while the flag is
            /// false.
            /// </summary>
            [Display("Hediye mi?")]
            [JsonProperty("is_gift")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("is_gift")]
            public bool IsGift { get; set; }

            [Display("Hediye Notu")]
            [JsonProperty("gift_note")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("gift_note")]
            public string GiftNote { get; set; }

            [Display("Not")]
            [JsonProperty("note")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("note")]
            public string Note { get; set; }

            /// <summary>
            /// Variant starts as an empty list, so a newly constructed line can be appended to at
            /// once. A deserialized source may still replace it, including with null.
            /// </summary>
            [Display("Varyantlar")]
            [JsonProperty("variant")]
            [MongoDB.Bson.Serialization.Attributes.BsonElement("variant")]
            public List<OrderProductVariant> Variant { get; set; } = new List<OrderProductVariant>();

        }
    }
