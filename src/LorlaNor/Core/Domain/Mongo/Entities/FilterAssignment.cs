/*
 * Pairs an attribute name with a value of any type, stored under the same snake_case keys in JSON
 * and BSON, so either form round-trips.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities;

public class FilterAssignment
{
    [Display("Özellik")]
    [JsonProperty("attribute")]
    [BsonElement("attribute")]
    public string Attribute { get; set; }

    [Display("Özellik Değeri")]
    [JsonProperty("attribute_value")]
    [BsonElement("attribute_value")]
    public object AttributeValue { get; set; }
}
