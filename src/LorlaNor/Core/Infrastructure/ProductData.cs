/*
 * Maps product documents stored in MongoDB to C# objects: BsonElement binds each property to a
 * lowercase field name, and a product nests lists of price and stock entries.
 */
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;

namespace LorlaNor.Core.Infrastructure
{
    public class ProductData
    {
        [BsonElement("additional_1")] public string Additional1 { get; set; }
        [BsonElement("code")] public string Code { get; set; }
        [BsonElement("categorycode")] public string CategoryCode { get; set; }
        [BsonElement("brand")] public string Brand { get; set; }
        [BsonElement("barcode")] public string Barcode { get; set; }
        /// <summary>
        /// Each price entry carries its own name, currency and VAT, so a product can hold several
        /// prices side by side.
        /// </summary>
        [BsonElement("price")] public List<PriceData> Price { get; set; }
        [BsonElement("stock")] public List<StockData> Stock { get; set; }
        /// <summary>
        /// Both dates are kept as strings, so the serializer reads and writes them as text and does
        /// no date conversion.
        /// </summary>
        [BsonElement("created_date")] public string CreatedDate { get; set; }
        [BsonElement("updated_date")] public string UpdatedDate { get; set; }
    }

    public class PriceData
    {
        [BsonElement("name")] public string Name { get; set; }
        [BsonElement("vat")] public int Vat { get; set; }
        [BsonElement("currency")] public string Currency { get; set; }
        [BsonElement("list")] public double List { get; set; }
        [BsonElement("discount")] public double Discount { get; set; }
    }

    public class StockData
    {
        [BsonElement("name")] public string Name { get; set; }
        [BsonElement("value")] public int Value { get; set; }
    }

    public class StockAndPrice
    {
        [BsonElement("name")] public string Name { get; set; }
        [BsonElement("value")] public int Value { get; set; }
    }
}
