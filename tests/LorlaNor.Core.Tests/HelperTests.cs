/*
 * Tests small core helpers, one class per helper: job run context JSON, document hashing, enum
 * label lookup, translation queries, license snapshots, migration JSON and setting group
 * membership. Each test builds its input inline, calls the static helper or extension, and asserts
 * exact outputs. The expected strings and tuples therefore also record each helper's contract. The
 * test classes share no state. The translation rows are a static read-only query that every test
 * reads and none changes.
 */
using EntityModel.Internal;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Domain.Mongo.Entities;
using LorlaNor.Core.Extensions;
using LorlaNor.Core.Infrastructure;
using LorlaNor.Core.Infrastructure.Licensing;
using LorlaNor.Core.Infrastructure.Migrations;
using LorlaNor.Core.Misc;
using Newtonsoft.Json.Linq;

namespace LorlaNor.Core.Tests;

public class JobRunContextTests
{
    [Fact]
    public void Manual_run_serializes_to_snake_case_and_parses_back()
    {
        // The ids and parameters are written under snake_case keys, with is_manual_run fixed to
        // true. The expected string also pins key order and compact formatting, with no spaces.
        string json = JobRunContextHelper.SerializeManualRun(new[] { 3, 5 }, new Dictionary<string, string> { ["mode"] = "full" });
        Assert.Equal("{\"is_manual_run\":true,\"project_method_binding_ids\":[3,5],\"run_parameters\":{\"mode\":\"full\"}}", json);

        // Feeding the serializer's output back into Parse checks that the two agree. Parse returns
        // a three-part tuple of flag, ids and parameters.
        var (isManualRun, ids, parameters) = JobRunContextHelper.Parse(json);
        Assert.True(isManualRun);
        Assert.Equal(new[] { 3, 5 }, ids);
        Assert.Equal("full", parameters!["mode"]);
    }

    [Fact]
    public void Empty_parts_become_nulls()
    {
        // Empty collections are written as JSON null, not as [] or {}, so a reader sees one form
        // for "nothing given".
        Assert.Equal("{\"is_manual_run\":true,\"project_method_binding_ids\":null,\"run_parameters\":null}",
            JobRunContextHelper.SerializeManualRun(Array.Empty<int>(), new Dictionary<string, string>()));
        // Parse applies the same rule in reverse: an empty array or object read back becomes null,
        // which matches what SerializeManualRun would have written.
        Assert.Equal((true, null, null), JobRunContextHelper.Parse("{\"is_manual_run\":true,\"project_method_binding_ids\":[],\"run_parameters\":{}}"));
        // Whitespace-only input counts as no context. It gives not-manual with no ids and no
        // parameters, and raises no error.
        Assert.Equal((false, null, null), JobRunContextHelper.Parse("  "));
        // Deserialize returns null for null input instead of throwing.
        Assert.Null(JobRunContextHelper.Deserialize(null));
        // Malformed JSON that is not blank is not swallowed; a Newtonsoft JSON exception reaches
        // the caller.
        Assert.ThrowsAny<Newtonsoft.Json.JsonException>(() => JobRunContextHelper.Parse("{not json"));
    }
}

public class ChangeHashTests
{
    /// <summary>
    /// The two returns differ only in Id or only in Description and share one fixed product line,
    /// so each assertion isolates one field's effect on the hash.
    /// </summary>
    static Return NewReturn(string id, string description) => new()
    {
        Id = id,
        ReturnID = "R-1",
        Description = description,
        Products = new List<ReturnItem> { new() { ProductID = 7, UnitPrice = 9.9m, ReturnQuantity = 2 } }
    };

    [Fact]
    public void Equal_content_gives_the_same_hash_whatever_is_left_out_of_it()
    {
        string hash = NewReturn("65a000000000000000000001", "damaged").CalculateDocumentHash();

        // The hash is 64 lowercase hex characters, which is a 256-bit digest written as hex.
        Assert.Matches("^[0-9a-f]{64}$", hash);
        // Changing only Id leaves the hash the same, so the identifier is not part of the hashed
        // content.
        Assert.Equal(hash, NewReturn("65a000000000000000000002", "damaged").CalculateDocumentHash());
        // Description, by contrast, is part of the hashed content.
        Assert.NotEqual(hash, NewReturn("65a000000000000000000001", "broken").CalculateDocumentHash());
        // The JObject overload hashes the parsed structure, so whitespace in the source text has
        // no effect on the result.
        Assert.Equal(JObject.Parse("{\"a\":1}").CalculateDocumentHash(), JObject.Parse("{ \"a\" : 1 }").CalculateDocumentHash());
    }
}

public class LocalisationTests
{
    [Fact]
    public void Labels_are_found_by_normalised_language_and_exact_key()
    {
        // The language code is trimmed and lower-cased before lookup, so " EN " finds the "en"
        // labels.
        Assert.True(EnumLocalizationValues.TryGet(" EN ", "RunMode.Parallel", out var english));
        Assert.Equal("Parallel", english);
        Assert.True(EnumLocalizationValues.TryGet("ar", "RunMode.Parallel", out var arabic));
        Assert.Equal("متوازي", arabic);

        // Keys are matched case-sensitively, unlike the language. A miss returns false and sets
        // the out value to null.
        Assert.False(EnumLocalizationValues.TryGet("en", "runmode.parallel", out var missing));
        Assert.Null(missing);
        // A regional code is not cut back to its base language, so "en-US" finds nothing.
        Assert.False(EnumLocalizationValues.TryGet("en-US", "RunMode.Parallel", out _));
        // A blank language code gives false here; TryGet does not fall back to any language.
        Assert.False(EnumLocalizationValues.TryGet(" ", "RunMode.Parallel", out _));

        // NormalizeLanguageCode trims and lower-cases. Null falls back to "tr". An explicit
        // default is returned as given, so "EN" keeps its case.
        Assert.Equal("ar", " AR ".NormalizeLanguageCode());
        Assert.Equal("tr", ((string)null).NormalizeLanguageCode());
        Assert.Equal("EN", "".NormalizeLanguageCode("EN"));
    }
}

public class TranslationTests
{
    /// <summary>
    /// Method 1's name has rows in two languages and method 2's name only in Turkish. One Project
    /// row and one row of another field are also present, so Build must filter by entity type and
    /// field name as well as by language.
    /// </summary>
    static readonly IQueryable<Translation> Translations = new[]
    {
        new Translation { EntityName = TranslationEntityType.ProjectMethod, EntityID = 1, FieldName = "ProjectMethodName", LanguageCode = "en", Value = "Orders" },
        new Translation { EntityName = TranslationEntityType.ProjectMethod, EntityID = 1, FieldName = "ProjectMethodName", LanguageCode = "tr", Value = "Siparişler" },
        new Translation { EntityName = TranslationEntityType.ProjectMethod, EntityID = 2, FieldName = "ProjectMethodName", LanguageCode = "tr", Value = "Stoklar" },
        new Translation { EntityName = TranslationEntityType.Project, EntityID = 1, FieldName = "ProjectName", LanguageCode = "en", Value = "Shop" },
        new Translation { EntityName = TranslationEntityType.ProjectMethod, EntityID = 1, FieldName = "Other", LanguageCode = "en", Value = "x" }
    }.AsQueryable();

    [Fact]
    public void Build_gives_the_requested_and_fallback_rows_of_one_field()
    {
        // With "en" requested, the requested part holds only the "en" rows of this field and the
        // fallback part holds its "tr" rows.
        var (requested, fallback) = TranslationQueryBuilder.Build(Translations, ProjectMethodTranslationFields.ProjectMethodName, "en");
        Assert.Equal(new[] { "Orders" }, requested.Select(t => t.Value));
        Assert.Equal(new[] { "Siparişler", "Stoklar" }, fallback.Select(t => t.Value));

        // This overload takes the entity type and field name separately. When the requested
        // language is the fallback language, both parts are the very same query object. The only
        // Project row is "en", so requesting "tr" finds nothing.
        var (sameRequested, sameFallback) = TranslationQueryBuilder.Build(Translations, TranslationEntityType.Project, "ProjectName", "tr");
        Assert.Empty(sameRequested);
        Assert.Same(sameRequested, sameFallback);
    }

    [Fact]
    public void BuildResolved_gives_one_row_per_entity()
    {
        // BuildResolved gives one row per entity. Method 2 has no "en" row, so its RequestedValue
        // is null while its FallbackValue still carries the Turkish text.
        var resolved = TranslationQueryBuilder.BuildResolved(Translations, ProjectMethodTranslationFields.ProjectMethodName, "en").OrderBy(r => r.EntityID).ToList();
        Assert.Equal(new[] { (1, "Orders", "Siparişler"), (2, (string)null, "Stoklar") }, resolved.Select(r => (r.EntityID, r.RequestedValue, r.FallbackValue)));

        // When "tr" is requested, the requested values are the Turkish text and every fallback
        // value is null. This matches Build returning a single query when requested and fallback
        // are the same language.
        var turkish = TranslationQueryBuilder.BuildResolved(Translations, ProjectMethodTranslationFields.ProjectMethodName, "tr").OrderBy(r => r.EntityID).ToList();
        Assert.Equal(new[] { (1, "Siparişler", (string)null), (2, "Stoklar", (string)null) }, turkish.Select(r => (r.EntityID, r.RequestedValue, r.FallbackValue)));
    }
}

public class LicensingTests
{
    /// <summary>
    /// Project 7 is active under PRO and project 8 is assigned BASIC but inactive. Binding 1 is
    /// inactive and binding 2 is active. Project 9 and binding 3 are left out on purpose.
    /// </summary>
    static LicenseSnapshot Snapshot() => new()
    {
        ByOwner =
        {
            [LicenseSnapshot.OwnerKey(LicenseOwnerType.Project, 7)] = new LicenseSnapshotEntry { CatalogCode = "PRO", Status = true },
            [LicenseSnapshot.OwnerKey(LicenseOwnerType.Project, 8)] = new LicenseSnapshotEntry { CatalogCode = "BASIC", Status = false },
            [LicenseSnapshot.OwnerKey(LicenseOwnerType.ProjectMethodBinding, 1)] = new LicenseSnapshotEntry { Status = false },
            [LicenseSnapshot.OwnerKey(LicenseOwnerType.ProjectMethodBinding, 2)] = new LicenseSnapshotEntry { Status = true }
        }
    };

    [Fact]
    public void Snapshot_answers_licensed_assigned_and_catalog_queries()
    {
        var snapshot = Snapshot();
        // An owner key is the enum name and the id joined by a colon.
        Assert.Equal("Project:7", LicenseSnapshot.OwnerKey(LicenseOwnerType.Project, 7));
        Assert.True(snapshot.IsLicensed(LicenseOwnerType.Project, 7));
        // An inactive entry and a missing entry both answer false here. GetAssignedStatus below
        // tells them apart as false versus null.
        Assert.False(snapshot.IsLicensed(LicenseOwnerType.Project, 8));
        Assert.False(snapshot.IsLicensed(LicenseOwnerType.Project, 9));
        Assert.Equal(new bool?[] { true, false, null }, new[] { 7, 8, 9 }.Select(id => snapshot.GetAssignedStatus(LicenseOwnerType.Project, id)));
        // An entry counts as a license requirement even when its Status is false.
        Assert.True(snapshot.HasLicenseRequirement(LicenseOwnerType.Project, 8));
        // Only Project entries with Status true are counted: project 7 counts, and active binding
        // 2 does not.
        Assert.Equal(1, snapshot.CountActiveProjects());
        // Catalog codes match ignoring case. A code that exists only under another owner type, or
        // a blank code, gives null.
        Assert.Equal(8, snapshot.TryGetOwnerIdByCatalogCode(LicenseOwnerType.Project, "basic"));
        Assert.Null(snapshot.TryGetOwnerIdByCatalogCode(LicenseOwnerType.Source, "PRO"));
        Assert.Null(snapshot.TryGetOwnerIdByCatalogCode(LicenseOwnerType.Project, " "));
    }

    [Fact]
    public void Rollup_is_licensed_when_one_binding_is_active_and_null_without_bindings()
    {
        var snapshot = Snapshot();
        // The rollup is true as soon as one listed binding is active. With ids 1 and 3, binding 1
        // is inactive and 3 is absent, so it is false.
        Assert.True(ProjectMethodLicenseRollup.FromSnapshot(snapshot, new[] { 1, 2 }));
        Assert.False(ProjectMethodLicenseRollup.FromSnapshot(snapshot, new[] { 1, 3 }));
        // A null binding list gives null, which stays distinct from false.
        Assert.Null(ProjectMethodLicenseRollup.FromSnapshot(snapshot, null));
        Assert.False(ProjectMethodLicenseRollup.IsLicensed(null));

        // IsUnlicensed trims and ignores case. Null gives false, and so does any other code.
        Assert.True(LicenseCatalogCodes.IsUnlicensed(" unlicensed "));
        Assert.False(LicenseCatalogCodes.IsUnlicensed(null));
        Assert.False(LicenseCatalogCodes.IsUnlicensed("Licensed"));
    }
}

public class MigrationAndGroupTests
{
    [Fact]
    public void Migration_json_keeps_dates_as_strings_and_casts_skip_arrays()
    {
        // Dates stay as string tokens, with their offset and seven fractional digits unchanged. A
        // default Newtonsoft parse would turn them into date values instead.
        var row = MigrationJsonHelper.Parse("{\"changed_at\":\"2024-01-05T13:00:00.1234567+03:00\",\"qty\":2}");
        Assert.Equal(JTokenType.String, row["changed_at"]!.Type);
        Assert.Equal("2024-01-05T13:00:00.1234567+03:00", (string)row["changed_at"]);
        Assert.Equal(2, (int)row["qty"]);

        // A scalar type name gets a "::name" cast suffix. A name with a leading underscore,
        // PostgreSQL's form for array types, gets null, and so does an empty name.
        Assert.Equal("::int4", PgCastHelper.GetCastSuffix("int4"));
        Assert.Null(PgCastHelper.GetCastSuffix("_text"));
        Assert.Null(PgCastHelper.GetCastSuffix(""));
    }

    [Fact]
    public void Only_the_known_setting_groups_are_contained()
    {
        // Group names match exactly and case-sensitively. A lower-cased name, null or an unknown
        // group all give false.
        Assert.True(AppSettingGroups.Contains("AuthSaferSettings"));
        Assert.True(AppSettingGroups.Contains(AppSettingGroups.WSCredential));
        Assert.False(AppSettingGroups.Contains("authsafersettings"));
        Assert.False(AppSettingGroups.Contains(null));
        Assert.False(AppSettingGroups.Contains("ApiSettings"));
    }
}
