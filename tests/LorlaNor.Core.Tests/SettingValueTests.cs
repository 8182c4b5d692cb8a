/*
 * Tests how setting wrappers turn raw strings into typed values and how reflection helpers find
 * and fill them. Bind imitates settings binding: it fills every wrapper property of StoreSettings
 * from a dictionary of raw strings, and missing keys pass null. Value converts Raw on first read
 * and keeps the result, so a later change to Raw is not seen. A failed conversion throws again on
 * every read. The last test fixes the message layout of the exception that lists per-property bind
 * failures.
 */
using LorlaNor.Core.Configuration;
using Newtonsoft.Json;

namespace LorlaNor.Core.Tests;

/// <summary>
/// Holds one wrapper of each supported kind: bool, int, string, string list, DateTime and single
/// select.
/// </summary>
public class StoreSettings : ISystemSetting
{
    public SettingValue<bool> Enabled { get; set; }
    public SettingValue<int> Port { get; set; }
    public SettingValue<string> Name { get; set; }
    public SettingValue<List<string>> Channels { get; set; }
    public SettingValue<DateTime> Since { get; set; }
    public SingleSelectSettingValue Region { get; set; }
}

public class SettingValueTests
{
    /// <summary>
    /// Fills every wrapper property from its raw string, as settings are bound.
    /// </summary>
    static StoreSettings Bind(IReadOnlyDictionary<string, string> raw)
    {
        var settings = new StoreSettings();
        // Only properties that IsSettingValueType accepts are filled. A missing key passes null
        // raw text, so an unbound property still gets a wrapper whose Value can be read.
        foreach (var property in typeof(StoreSettings).GetProperties().Where(p => SettingValueReflection.IsSettingValueType(p.PropertyType)))
            property.SetValue(settings, SettingValueReflection.CreateWithRaw(property.PropertyType, raw.GetValueOrDefault(property.Name)));
        return settings;
    }

    /// <summary>
    /// A lookup is a JSON list of label and value objects; both the multi-value and the
    /// single-select wrappers read its value fields.
    /// </summary>
    const string Lookup = "[{\"label\":\"Web\",\"value\":\"web\"},{\"label\":\"Store\",\"value\":\"store\"}]";

    [Fact]
    public void Setting_values_convert_their_raw_strings()
    {
        var settings = Bind(new Dictionary<string, string>
        {
            ["Enabled"] = "TRUE", ["Port"] = "8080", ["Name"] = "main", ["Channels"] = Lookup,
            ["Since"] = "2024-01-05T13:00:00", ["Region"] = Lookup
        });

        // Booleans parse regardless of case. The list takes every value, while the single select
        // takes the first one. GetValue and GetRaw reach the same wrapper through its type.
        Assert.True(settings.Enabled.Value);
        Assert.Equal(8080, settings.Port.Value);
        Assert.Equal("main", settings.Name.Value);
        Assert.Equal(new List<string> { "web", "store" }, settings.Channels.Value);
        Assert.Equal(new DateTime(2024, 1, 5, 13, 0, 0), settings.Since.Value);
        Assert.Equal("web", settings.Region.Value);
        Assert.Equal(8080, SettingValueReflection.GetValue(typeof(SettingValue<int>), settings.Port));
        Assert.Equal("8080", SettingValueReflection.GetRaw(typeof(SettingValue<int>), settings.Port));
    }

    [Fact]
    public void Blank_raw_values_give_the_defaults_and_unknown_booleans_give_false()
    {
        // "yes" is not recognised as a boolean and gives false, not an error. Missing values give
        // 0, an empty string rather than null, an empty list, a default DateTime and a null single
        // select.
        var settings = Bind(new Dictionary<string, string> { ["Enabled"] = "yes" });

        Assert.False(settings.Enabled.Value);
        Assert.Equal(0, settings.Port.Value);
        Assert.Equal(string.Empty, settings.Name.Value);
        Assert.Empty(settings.Channels.Value);
        Assert.Equal(default, settings.Since.Value);
        Assert.Null(settings.Region.Value);
        // An empty lookup array also leaves the single select null.
        Assert.Null(new SingleSelectSettingValue { Raw = "[]" }.Value);
    }

    [Fact]
    public void A_conversion_failure_throws_on_every_read_and_other_types_are_not_supported()
    {
        var port = new SettingValue<int> { Raw = "eighty" };
        // The second read throws as well, so a failed conversion is not kept as a default value.
        Assert.Throws<FormatException>(() => port.Value);
        Assert.Throws<FormatException>(() => port.Value);
        // A multi-value raw string must be JSON; comma-separated text throws JsonReaderException.
        Assert.Throws<JsonReaderException>(() => new SettingValue<List<string>> { Raw = "web,store" }.Value);

        // Unsupported target types, including a nullable int, throw NotSupportedException when
        // read, not when created.
        Assert.Throws<NotSupportedException>(() => new SettingValue<double> { Raw = "1.5" }.Value);
        Assert.Throws<NotSupportedException>(() => new SettingValue<int?> { Raw = "1" }.Value);
    }

    [Fact]
    public void The_first_value_stays_when_raw_changes_later()
    {
        // The first read fixes Value, and the assignment to Raw afterwards does not change it.
        var name = new SettingValue<string> { Raw = "first" };
        Assert.Equal("first", name.Value);
        name.Raw = "second";
        Assert.Equal("first", name.Value);
    }

    [Fact]
    public void Wrapper_types_are_told_apart()
    {
        // IsSettingValueType covers scalar and single-select wrappers but not grids.
        // IsAnySettingValueType adds grids but not buttons, which have a check of their own.
        Assert.True(SettingValueReflection.IsSettingValueType(typeof(SettingValue<int>)));
        Assert.True(SettingValueReflection.IsSettingValueType(typeof(SingleSelectSettingValue)));
        Assert.False(SettingValueReflection.IsSettingValueType(typeof(DataGridSettingValue<PriceRow>)));
        Assert.True(SettingValueReflection.IsAnySettingValueType(typeof(DataGridSettingValue<PriceRow>)));
        Assert.False(SettingValueReflection.IsAnySettingValueType(typeof(ButtonSettingValue)));
        Assert.True(SettingValueReflection.IsButtonSettingValueType(typeof(ButtonSettingValue)));
    }

    [Fact]
    public void Bind_exception_lists_every_failure()
    {
        var error = new SystemSettingBindException("ShopSettings", new[]
        {
            new SystemSettingBindFailure { PropertyName = "Port", RawValue = "x", Error = new FormatException("bad number") },
            new SystemSettingBindFailure { PropertyName = "Since", RawValue = "y", Error = new FormatException("bad date") }
        });

        // The message has a header with the group key and the failure count, then one line per
        // failure. Each line gives the property, the quoted raw value and the error message,
        // indented by two spaces and joined with Environment.NewLine.
        Assert.Equal(
            "ShopSettings için 2 ayar bağlanamadı:" + Environment.NewLine +
            "  - Port (Raw=\"x\"): bad number" + Environment.NewLine +
            "  - Since (Raw=\"y\"): bad date",
            error.Message);
        Assert.Equal("ShopSettings", error.SettingGroupKey);
    }
}
