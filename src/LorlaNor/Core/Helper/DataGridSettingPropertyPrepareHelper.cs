using EntityModel.Internal;
using Newtonsoft.Json;

namespace LorlaNor.Core.Helper;

/// <summary>
/// Turns the raw string of a setting into the values its wrappers give.
/// </summary>
public static class DataGridSettingPropertyPrepareHelper
{
    /// <summary>
    /// "true"/"false" in any case; blank or anything else gives null.
    /// </summary>
    public static bool? SettingToConvBoolFromString(string raw)
        => bool.TryParse(raw, out var value) ? value : null;

    /// <summary>
    /// The raw value of a list setting is a JSON array of items with a label and a value; blank
    /// gives none.
    /// </summary>
    public static List<SystemSettingLookup> SettingToConvLookUpFromString(string raw)
        => string.IsNullOrWhiteSpace(raw)
            ? new List<SystemSettingLookup>()
            : JsonConvert.DeserializeObject<List<SystemSettingLookup>>(raw) ?? new List<SystemSettingLookup>();

    public static List<string> GetValuesInLookUp(List<SystemSettingLookup> items)
        => items?.Select(x => x.Value).ToList() ?? new List<string>();

    /// <summary>
    /// The first item's value, or null when the list is empty.
    /// </summary>
    public static string SettingGetFirstItemInLookUp(string raw)
        => SettingToConvLookUpFromString(raw).FirstOrDefault()?.Value;
}
