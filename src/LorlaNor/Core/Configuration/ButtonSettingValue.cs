/*
 * Memberless marker type that SettingValueReflection identifies by exact type comparison.
 */
namespace LorlaNor.Core.Configuration
{
    public sealed class ButtonSettingValue
    {
    }
}
