/*
 * Field-level attribute that tags a field with a display name, a Mongo entity type, a sub-entity
 * type and a flow direction. All four are set once by the constructor and exposed read-only.
 */
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Domain.Mongo;

namespace LorlaNor.Core.Attributes;

[AttributeUsage(AttributeTargets.Field)]
public class SyncMetadata : Attribute
{
    public string DisplayName { get; }

    public MongoEntityTypeEnum EntityType { get; }

    public SubEntityType SubEntityType { get; }

    public FlowType FlowType { get; }

    public SyncMetadata(string displayName, MongoEntityTypeEnum entityType, SubEntityType subEntityType, FlowType flowType)
    {
        DisplayName = displayName;
        EntityType = entityType;
        SubEntityType = subEntityType;
        FlowType = flowType;
    }
}
