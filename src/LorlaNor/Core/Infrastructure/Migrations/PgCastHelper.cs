/*
 * Turns a PostgreSQL type name into a cast suffix: int4 gives ::int4, while empty or
 * underscore-prefixed names give null.
 */
namespace LorlaNor.Core.Infrastructure.Migrations;

public static class PgCastHelper
{
    public static string? GetCastSuffix(string udtName)
    {
        if (string.IsNullOrEmpty(udtName) || udtName.StartsWith('_'))
            return null;
        return "::" + udtName;
    }
}
