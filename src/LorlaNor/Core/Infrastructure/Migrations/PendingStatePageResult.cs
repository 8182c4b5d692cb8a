/*
 * Holds one page of pending migration state in internal form: items whose current values are a
 * JSON string, the maximum allowed migration version, HasMore and the table-name and key-value
 * cursor for the next page.
 */
namespace LorlaNor.Core.Infrastructure.Migrations;

public sealed class PendingStateItem
{
    public string TableName { get; set; } = null!;
    public string KeyColumn { get; set; } = null!;
    public string KeyValue { get; set; } = null!;
    public string OperationType { get; set; } = null!;
    public string? CurrentValues { get; set; }
    public long LastMigrationVersion { get; set; }
    public long? CreatedAtCaptureId { get; set; }
}

public sealed class PendingStatePageResult
{
    public List<PendingStateItem> Items { get; set; } = new();
    public long MaxAllowedMigrationVersion { get; set; }
    public bool HasMore { get; set; }
    public string? AfterTableName { get; set; }
    public string? AfterKeyValue { get; set; }
}
