/*
 * Tags an enum, at most once, with the SettingKeyKind it represents; the kind is fixed at
 * construction.
 */
namespace LorlaNor.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
    public class SettingKeyEnumAttribute : Attribute
    {
        public SettingKeyKind Kind
        {
            get;
        }

        public SettingKeyEnumAttribute(SettingKeyKind kind)
        {
            Kind = kind;
        }
    }
}
