/*
 * Holds a sales representative's code and name, serialized as code and name in both MongoDB and
 * JSON.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities;


public class SalesRepresentative
{
    [@Display("Temsilci Kodu")]
    [BsonElement("code")]
    [JsonProperty("code")]
    public string Code { get; set; }

    [@Display("Temsilci Adı")]
    [BsonElement("name")]
    [JsonProperty("name")]
    public string Name { get; set; }
}
