using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;
using LorlaNor.Core.Infrastructure.JSON;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    /// <summary>
    /// Base of every document-store entity. The store's own id is left out of the change hash, so
    /// two documents with the same content hash the same wherever they are stored.
    /// </summary>
    public abstract class BaseEntityMongo
    {
        [BsonId]
        [BsonRepresentation(BsonType.ObjectId)]
        [HashIgnore]
        public string Id { get; set; }
    }

    /// <summary>
    /// The record kind a document entity is stored as.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MongoEntityTypeAttribute : Attribute
    {
        public MongoEntityTypeAttribute(MongoEntityTypeEnum entityType) => EntityType = entityType;

        public MongoEntityTypeEnum EntityType { get; }
    }
}
