/*
 * Defines Newtonsoft JSON contracts with snake_case names for paging pending migration state
 * between the consumer and the hub, plus a list item describing one migration operation. The
 * request sends the last applied version, an optional version cap, the app version parts and a
 * cursor made of a table name and a key value. The response returns the items, the maximum allowed
 * version, HasMore and the next cursor.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LorlaNor.Core.Infrastructure.Migrations;

public sealed class MigrationOperationListItem
{
    public Guid      MigrationOperationID { get; set; }
    public string    Description          { get; set; }
    public string    Status               { get; set; } = null!;
    public long?     MigrationVersion     { get; set; }
    public string?   AppVersion           { get; set; }
    public int[]?    AppVersionParts      { get; set; }
    public DateTime  StartedAt            { get; set; }
    public DateTime? EndedAt              { get; set; }
    public string?   CreatedBy            { get; set; }
}

// ══════════════════════════════════════════════════════════════
// Pending-state page contracts (consumidor → hub)
// ══════════════════════════════════════════════════════════════

public sealed class PendingStateRequestPayload
{
    [JsonProperty("last_applied_migration_version")]
    public long LastAppliedMigrationVersion { get; set; }

    [JsonProperty("max_allowed_migration_version")]
    public long? MaxAllowedMigrationVersion { get; set; }

    [JsonProperty("app_version_parts")]
    public int[]? AppVersionParts { get; set; }

    [JsonProperty("after_table_name")]
    public string? AfterTableName { get; set; }

    [JsonProperty("after_key_value")]
    public string? AfterKeyValue { get; set; }

    /// <summary>
    /// Defaults to 1000 rows per page when the caller leaves it unset.
    /// </summary>
    [JsonProperty("page_size")]
    public int PageSize { get; set; } = 1000;
}

public sealed class PendingStateResponsePayload
{
    [JsonProperty("items")]
    public List<PendingStateResponseItem> Items { get; set; } = new();

    /// <summary>
    /// This is non-nullable here, unlike in the request, so a response that lacks the field
    /// deserializes it as zero.
    /// </summary>
    [JsonProperty("max_allowed_migration_version")]
    public long MaxAllowedMigrationVersion { get; set; }

    [JsonProperty("has_more")]
    public bool HasMore { get; set; }

    /// <summary>
    /// Cursor pair: copy both values into the next request's after fields to fetch the following
    /// page.
    /// </summary>
    [JsonProperty("after_table_name")]
    public string? AfterTableName { get; set; }

    [JsonProperty("after_key_value")]
    public string? AfterKeyValue { get; set; }
}

public sealed class PendingStateResponseItem
{
    [JsonProperty("table_name")]
    public string TableName { get; set; } = null!;

    [JsonProperty("key_column")]
    public string KeyColumn { get; set; } = null!;

    [JsonProperty("key_value")]
    public string KeyValue { get; set; } = null!;

    [JsonProperty("operation_type")]
    public string OperationType { get; set; } = null!;

    /// <summary>
    /// Raw JSON object of the row's current values; it is null when the payload omits it.
    /// </summary>
    [JsonProperty("current_values_raw")]
    public JObject? CurrentValuesRaw { get; set; }

    [JsonProperty("last_migration_version")]
    public long LastMigrationVersion { get; set; }

    [JsonProperty("created_at_capture_id")]
    public long? CreatedAtCaptureId { get; set; }
}
