/*
 * Describes a MongoDB log document for one operation: the item and entity it concerned, the
 * project method and target binding involved, the operation kind, and the raw request and response
 * text.
 */
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities;

/// <summary>
/// Unknown fields in stored documents are skipped during deserialization instead of raising an
/// error.
/// </summary>
[BsonIgnoreExtraElements]
[MongoEntityType(MongoEntityTypeEnum.SuccessLog)]
public class SuccessLog : BaseEntityMongo
{
    /// <summary>
    /// Five properties, UniqueValue through OperationKind, carry [UniqueValue]; Request and
    /// Response do not.
    /// </summary>
    [UniqueValue]
    [Display("Benzersiz Değer", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("unique_value")]
    [BsonElement("unique_value")]
    public string UniqueValue { get; set; }

    [UniqueValue]
    [Display("Varlık Adı", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("entity_title")]
    [BsonElement("entity_title")]
    public string EntityTitle { get; set; }

    [UniqueValue]
    [Display("Proje Metot ID", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("project_method_id")]
    [BsonElement("project_method_id")]
    public int ProjectMethodID { get; set; }

    [UniqueValue]
    [Display("Hedef Metot ID", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("target_project_method_binding_id")]
    [BsonElement("target_project_method_binding_id")]
    public int TargetProjectMethodBindingId { get; set; }

    /// <summary>
    /// The enum is stored as its member name, so renaming an enum member breaks reading existing
    /// documents.
    /// </summary>
    [UniqueValue]
    [Display("Operasyon Tipi", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("operation_kind")]
    [BsonElement("operation_kind")]
    [BsonRepresentation(MongoDB.Bson.BsonType.String)]
    public QueueOperationType OperationKind { get; set; }

    /// <summary>
    /// Request and Response are kept as plain strings, not parsed objects.
    /// </summary>
    [Display("İstek", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("request")]
    [BsonElement("request")]
    public string Request { get; set; }

    [Display("Yanıt", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.DataSource)]
    [JsonProperty("response")]
    [BsonElement("response")]
    public string Response { get; set; }
}
