/*
 * Turns a setting's raw string into a typed value for SettingValue<T>, choosing the conversion by
 * the exact runtime type of T. Null or empty input falls back to false, 0, an empty string or
 * default(DateTime), and any unlisted type throws rather than returning a default.
 */
using LorlaNor.Core.Helper;

namespace LorlaNor.Core.Configuration;

// SettingValue<T> icin Raw -> T donusumu.
// T'nin desteklenen tipleri: bool, int, string, List<string> (lookup), DateTime.
internal static class SettingValueConverter
{
    public static T Convert<T>(string raw)
    {
        var target = typeof(T);

        // Only exact type matches count, so Convert<bool?> or Convert<long> reaches the last arm
        // and throws NotSupportedException.
        object result = target switch
        {
            _ when target == typeof(bool) =>
                DataGridSettingPropertyPrepareHelper.SettingToConvBoolFromString(raw) ?? false,

            _ when target == typeof(int) =>
                string.IsNullOrEmpty(raw) ? 0 : System.Convert.ToInt32(raw),

            _ when target == typeof(string) =>
                raw ?? string.Empty,

            _ when target == typeof(List<string>) =>
                DataGridSettingPropertyPrepareHelper.GetValuesInLookUp(
                    DataGridSettingPropertyPrepareHelper.SettingToConvLookUpFromString(raw)),

            _ when target == typeof(DateTime) =>
                string.IsNullOrEmpty(raw) ? default : (DateTime)System.Convert.ChangeType(raw, typeof(DateTime)),

            _ => throw new NotSupportedException(
                $"SettingValue<{typeof(T).Name}> için otomatik dönüşüm tanımlı değil.")
        };

        // Each arm yields a boxed value of exactly T, so the cast unboxes cleanly; e.g.
        // Convert<int>("") gives 0, while Convert<int>("abc") throws FormatException from
        // Convert.ToInt32.
        return (T)result;
    }
}
