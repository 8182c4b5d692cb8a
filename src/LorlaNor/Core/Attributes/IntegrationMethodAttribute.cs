/*
 * Marks a method as an integration operation. It records a key, the entity type and sub-type the
 * method works on, the kind of operation, the sync groups it belongs to, a display name and
 * whether it can fetch incrementally.
 */
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Domain.Mongo;
using LorlaNor.Core.Enums;

namespace LorlaNor.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Method)]
    public class IntegrationMethodAttribute : Attribute
    {
        public string MethodKey
        {
            get;
        }

        public MongoEntityTypeEnum EntityType
        {
            get;
        }

        public SubEntityType SubEntityType
        {
            get;
        }

        public OperationKind OperationKind
        {
            get;
        }

        public SyncType[] GroupKeys
        {
            get;
        }

        public string DisplayName
        {
            get;
        }

        public bool SupportsIncrementalFetch
        {
            get;
        }

        public IntegrationMethodAttribute(string methodKey, MongoEntityTypeEnum entityType, SubEntityType subEntityType, OperationKind operationKind, SyncType[] groupKeys, string displayName, bool supportsIncrementalFetch = false)
        {
            MethodKey = methodKey;
            EntityType = entityType;
            SubEntityType = subEntityType;
            OperationKind = operationKind;
            // A null group list is replaced by an empty array, and because the property has no
            // setter, GroupKeys is never null.
            GroupKeys = groupKeys ?? Array.Empty<SyncType>();
            DisplayName = displayName;
            SupportsIncrementalFetch = supportsIncrementalFetch;
        }
    }
}
