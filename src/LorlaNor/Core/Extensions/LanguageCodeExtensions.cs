/*
 * Trims and lowercases a language code, falling back to "tr" when it is null, empty or whitespace.
 */
namespace LorlaNor.Core.Extensions;

public static class LanguageCodeExtensions
{
    public static string NormalizeLanguageCode(this string? languageCode, string defaultLanguageCode = "tr")
    {
        return string.IsNullOrWhiteSpace(languageCode) ? defaultLanguageCode : languageCode.Trim().ToLowerInvariant();
    }
}
