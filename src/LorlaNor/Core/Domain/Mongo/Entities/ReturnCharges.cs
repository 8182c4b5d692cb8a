/*
 * Holds the fee amounts of a return, each a decimal mapped to the same snake_case name in JSON and
 * in MongoDB documents.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities;

public partial class ReturnCharges
{
    /// <summary>
    /// Each amount, ReturnCost in Return.cs included, defaults to 0 when its element is absent.
    /// </summary>
    [Display("Kargo Ücreti", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("shipping")]
    [BsonElement("shipping")]
    public decimal Shipping { get; set; }

    /// <summary>
    /// JsonProperty and BsonElement carry the same name, so renaming one alone makes the serialized
    /// and stored shapes diverge.
    /// </summary>
    [Display("Hizmet Bedeli", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("service")]
    [BsonElement("service")]
    public decimal Service { get; set; }

    [Display("Gümrük Vergisi", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("duty")]
    [BsonElement("duty")]
    public decimal Duty { get; set; }
}
