using Newtonsoft.Json;
using MongoDB.Bson.Serialization.Attributes;
using LorlaNor.Core;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities;

/// <summary>
/// Ürün özelliklerinin değerlerini temsil eden varlık
/// </summary>
[BsonIgnoreExtraElements]
[MongoEntityType(MongoEntityTypeEnum.AttributeValue)]
public class AttributeValue : BaseEntityMongo
{
    /// <summary>
    /// Ürün kodu
    /// </summary>
    [UniqueValue]
    [Display("Ürün Kodu")]
    [JsonProperty("product_code")]
    [BsonElement("product_code")]
    public string? ProductCode { get; set; }
	
    /// <summary>
    /// Özellik grup kodu
    /// </summary>
    [UniqueValue]
    [Display("Filtre Grup Kodu")]
    [JsonProperty("group_code")]
    [BsonElement("group_code")]
    public string? GroupCode { get; set; }
	
    /// <summary>
    /// Özellik değeri
    /// </summary>
    [UniqueValue]
    [Display("Değer")]
    [JsonProperty("value")]
    [BsonElement("value")]
    public string? Value { get; set; }
}
