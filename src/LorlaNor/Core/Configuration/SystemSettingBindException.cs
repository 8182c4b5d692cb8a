/*
 * Reports every setting in one group that failed to bind, with each property name, raw text and
 * caught exception gathered into a single exception.
 */
namespace LorlaNor.Core.Configuration;

// Bir ayar grubunda wrapper'a baglanamayan ayarlari (property, raw, hata) toplayarak firlatilir.
public sealed class SystemSettingBindException : Exception
{
    public string SettingGroupKey { get; }
    public IReadOnlyList<SystemSettingBindFailure> Failures { get; }

    /// <summary>
    /// BuildMessage is static because the message must exist before the base constructor runs,
    /// ahead of the property assignments.
    /// </summary>
    public SystemSettingBindException(string settingGroupKey, IReadOnlyList<SystemSettingBindFailure> failures)
        : base(BuildMessage(settingGroupKey, failures))
    {
        SettingGroupKey = settingGroupKey;
        Failures = failures;
    }

    private static string BuildMessage(string settingGroupKey, IReadOnlyList<SystemSettingBindFailure> failures)
    {
        // Each failure becomes an indented line such as  - Port (Raw="abc"): <error message>, and
        // the header line states how many failed.
        var lines = failures.Select(f => $"  - {f.PropertyName} (Raw=\"{f.RawValue}\"): {f.Error.Message}");
        return $"{settingGroupKey} için {failures.Count} ayar bağlanamadı:{Environment.NewLine}{string.Join(Environment.NewLine, lines)}";
    }
}

public sealed class SystemSettingBindFailure
{
    public string PropertyName { get; init; }
    public string RawValue { get; init; }
    public Exception Error { get; init; }
}
