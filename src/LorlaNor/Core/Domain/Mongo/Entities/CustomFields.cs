/*
 * Holds five free-form string fields stored in MongoDB and serialized to JSON under the same
 * lowercase names, field1 to field5.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities;

public class CustomFields
{
    [@Display("Özel Alan 1")]
    [BsonElement("field1")]
    [JsonProperty("field1")]
    public string Field1 { get; set; }

    [@Display("Özel Alan 2")]
    [BsonElement("field2")]
    [JsonProperty("field2")]
    public string Field2 { get; set; }

    [@Display("Özel Alan 3")]
    [BsonElement("field3")]
    [JsonProperty("field3")]
    public string Field3 { get; set; }

    [@Display("Özel Alan 4")]
    [BsonElement("field4")]
    [JsonProperty("field4")]
    public string Field4 { get; set; }

    /// <summary>
    /// Renaming a BsonElement breaks reading documents already stored under the old name.
    /// </summary>
    [@Display("Özel Alan 5")]
    [BsonElement("field5")]
    [JsonProperty("field5")]
    public string Field5 { get; set; }
}
