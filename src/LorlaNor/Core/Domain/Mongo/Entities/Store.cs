/*
 * Holds a store's numeric ID and name, mapped to id and name in both MongoDB and JSON.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities;

public class Store
{
    [@Display("Mağaza ID")]
    [BsonElement("id")]
    [JsonProperty("id")]
    public int ID { get; set; }

    [@Display("Mağaza Adı")]
    [BsonElement("name")]
    [JsonProperty("name")]
    public string Name { get; set; }
}
