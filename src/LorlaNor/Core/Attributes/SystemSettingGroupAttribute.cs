/*
 * Class-level attribute that carries one group key, typed object and set once by the constructor.
 */
namespace LorlaNor.Core.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class SystemSettingGroupAttribute : Attribute
{
    public object GroupKey { get; }

    public SystemSettingGroupAttribute(object groupKey)
    {
        GroupKey = groupKey;
    }
}
