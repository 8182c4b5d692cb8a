/*
 * Describes a Mongo-stored variant profile that has a code, a name and a list of allowed feature
 * group codes, each mapped to the same snake_case name for JSON and BSON.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities;

/// <summary>
/// Stored documents carrying fields not declared here still deserialize without error.
/// </summary>
[BsonIgnoreExtraElements]
[MongoEntityType(MongoEntityTypeEnum.CatalogVariantProfile)]
public class CatalogVariantProfile : BaseEntityMongo
{
    [UniqueValue]
    [Display("Kod")]
    [JsonProperty("code")]
    [BsonElement("code")]
    public string? Code { get; set; }

    [Display("Ad")]
    [JsonProperty("name")]
    [BsonElement("name")]
    public string? Name { get; set; }

    /// <summary>
    /// A new profile starts with an empty list rather than null.
    /// </summary>
    [Display("İzin Verilen Özellik Grup Kodları")]
    [JsonProperty("allowed_feature_group_codes")]
    [BsonElement("allowed_feature_group_codes")]
    public List<string> AllowedFeatureGroupCodes { get; set; } = new();
}
