/*
 * Declares method-level metadata for a callback: its own key, the key of the parent method it
 * belongs to, the entity type and sub-type it serves, and a display name. AllowMultiple lets one
 * method carry several of these, for example one per entity type.
 */
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Domain.Mongo;

namespace LorlaNor.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class CallbackMethodAttribute : Attribute
    {
        public string MethodKey
        {
            get;
        }

        public string ParentMethodKey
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

        public string DisplayName
        {
            get;
        }

        public CallbackMethodAttribute(string methodKey, string parentMethodKey, MongoEntityTypeEnum entityType, SubEntityType subEntityType, string displayName)
        {
            MethodKey = methodKey;
            ParentMethodKey = parentMethodKey;
            EntityType = entityType;
            SubEntityType = subEntityType;
            DisplayName = displayName;
        }
    }
}
