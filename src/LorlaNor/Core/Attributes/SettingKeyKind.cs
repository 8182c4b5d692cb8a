/*
 * Two-member enum that tells a group key apart from a section key.
 */
namespace LorlaNor.Core.Attributes;

public enum SettingKeyKind
{
    Group,
    Section
}
