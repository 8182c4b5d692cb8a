using System;

namespace LorlaNor.Core.Infrastructure.Licensing;

public static class LicenseCatalogCodes
{
    /// <summary>Entidade sem atribuição na tabela License — sempre permitida.</summary>
    public const string Unlicensed = "Unlicensed";

    /// <summary>
    /// Trimmed and case-insensitive, so " unlicensed " matches; null or blank input never matches.
    /// </summary>
    public static bool IsUnlicensed(string code)
        => !string.IsNullOrWhiteSpace(code) && string.Equals(code.Trim(), Unlicensed, StringComparison.OrdinalIgnoreCase);
}
