/*
 * Builds deferred LINQ queries over translation rows, filtered by entity type and field name, to
 * get values in a requested language plus a fallback in a default language. Build returns two
 * separate queries for the caller to compose or join. BuildResolved groups rows by entity into
 * single results that carry both values. No query runs until the caller enumerates the returned
 * queryables.
 */
using System.Linq;
using EntityModel.Internal;
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Extensions;

public class TranslationResolvedValue
{
    public int EntityID { get; set; }
    public string? RequestedValue { get; set; }
    public string? FallbackValue { get; set; }
}

public static class TranslationQueryBuilder
{
    public static (IQueryable<Translation> Requested, IQueryable<Translation> Fallback) Build(
        IQueryable<Translation> source,
        TranslationEntityType entityType,
        string fieldName,
        string languageCode,
        string defaultLanguageCode = "tr"
    )
    {
        var baseTranslations = source.Where(x =>
            x.EntityName == entityType &&
            x.FieldName == fieldName
        );

        var requestedTranslations = baseTranslations.Where(x =>
            x.LanguageCode == languageCode
        );

        // When the requested language equals the default, the fallback reuses the requested query,
        // so both return the same rows; e.g. languageCode "tr" with the default "tr".
        var fallbackTranslations = languageCode == defaultLanguageCode
            ? requestedTranslations
            : baseTranslations.Where(x =>
                x.LanguageCode == defaultLanguageCode
            );

        return (requestedTranslations, fallbackTranslations);
    }

    public static (IQueryable<Translation> Requested, IQueryable<Translation> Fallback) Build(
        IQueryable<Translation> source,
        TranslationFieldSpec fieldSpec,
        string languageCode,
        string defaultLanguageCode = "tr"
    )
    {
        return Build(
            source,
            fieldSpec.EntityType,
            fieldSpec.FieldName,
            languageCode,
            defaultLanguageCode
        );
    }

    public static IQueryable<TranslationResolvedValue> BuildResolved(
        IQueryable<Translation> source,
        TranslationFieldSpec fieldSpec,
        string languageCode,
        string defaultLanguageCode = "tr"
    )
    {
        // Only rows in the requested or default language are kept, so each per-entity group holds
        // just those two languages.
        var translations = source.Where(x =>
            x.EntityName == fieldSpec.EntityType &&
            x.FieldName == fieldSpec.FieldName &&
            (x.LanguageCode == languageCode || x.LanguageCode == defaultLanguageCode)
        );

        return translations
            .GroupBy(tr => tr.EntityID)
            .Select(g => new TranslationResolvedValue
            {
                EntityID = g.Key,
                RequestedValue = g
                    .Where(x => x.LanguageCode == languageCode)
                    .Select(x => x.Value)
                    .FirstOrDefault(),
                FallbackValue = languageCode == defaultLanguageCode
                    ? null
                    : g
                        .Where(x => x.LanguageCode == defaultLanguageCode)
                        .Select(x => x.Value)
                        .FirstOrDefault()
            });
    }
}
