/*
 * Holds creation and update times under the names create and update in both MongoDB and JSON.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;

namespace LorlaNor.Core.Domain.Mongo.Entities;


public class OrderDates
{
    [@Display("Oluşturma Tarihi")]
    [BsonElement("create")]
    [JsonProperty("create")]
    public DateTime Create { get; set; }
    /// <summary>
    /// Nullable, unlike Create, so this value may be absent.
    /// </summary>
    [@Display("Güncelleme Tarihi")]
    [BsonElement("update")]
    [JsonProperty("update")]
    public DateTime? Update { get; set; }
}
