/*
 * Class-level attribute that tags a type with a single OriginType value, fixed at construction.
 */
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class OriginTypeAttribute : Attribute
    {
        public OriginType OriginType
        {
            get;
        }

        public OriginTypeAttribute(OriginType originType)
        {
            OriginType = originType;
        }
    }
}
