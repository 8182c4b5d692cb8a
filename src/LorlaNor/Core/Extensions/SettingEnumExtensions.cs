/*
 * Turn setting-related enum values into strings by lowercasing their names with the invariant
 * culture, so the output does not vary with the current culture.
 */
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Extensions;

public static class SettingEnumExtensions
{
    public static string ToSettingValue(this SettingInputName value)
        => value.ToString().ToLowerInvariant();

    public static string ToSettingValue(this SettingSelectType value)
        => value.ToString().ToLowerInvariant();

    /// <summary>
    /// Password is the only member mapped to null; every other member yields its lowercased name.
    /// </summary>
    public static string? ToSettingValue(this SettingInputType value)
        => value == SettingInputType.Password ? null : value.ToString().ToLowerInvariant();

    public static string ToSettingValue(this DataGridColumnType value)
        => value.ToString().ToLowerInvariant();
}
