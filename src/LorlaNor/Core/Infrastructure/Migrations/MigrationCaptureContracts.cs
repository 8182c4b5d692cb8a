/*
 * Shapes paged results for migration change capture. One page lists raw captured rows with
 * per-column old and new values, and the other lists effective changes per table key with their
 * final values. Both pages carry HasMore plus a nullable capture ID for continuing.
 */
namespace LorlaNor.Core.Infrastructure.Migrations;

public sealed class MigrationCapturePageResult
{
    public List<MigrationCaptureItem> Items { get; set; } = new();
    public bool HasMore { get; set; }
    public long? LastCaptureId { get; set; }
}

public sealed class MigrationCaptureItem
{
    public long MigrationCaptureID { get; set; }
    public string TableName { get; set; } = null!;
    public string KeyColumn { get; set; } = null!;
    public string OperationType { get; set; } = null!;
    public DateTime CapturedAt { get; set; }
    public string? NewValues { get; set; }
    public string? OldValues { get; set; }
    public List<MigrationCaptureFieldChange> Changes { get; set; } = new();
}

public sealed class MigrationCaptureFieldChange
{
    public string Column { get; set; } = null!;
    public object? OldValue { get; set; }
    public object? NewValue { get; set; }
}

public sealed class MigrationEffectiveChangePageResult
{
    public List<MigrationEffectiveChangeItem> Items { get; set; } = new();
    public bool HasMore { get; set; }
    public long? AfterLastCaptureId { get; set; }
}

public sealed class MigrationEffectiveChangeItem
{
    public string TableName { get; set; } = null!;
    /// <summary>
    /// Stores the key as a string whatever the key column's type, so keys from any table fit one
    /// item shape.
    /// </summary>
    public string KeyValue { get; set; } = null!;
    public string KeyColumn { get; set; } = null!;
    public string OperationType { get; set; } = null!;
    public DateTime UpdatedAt { get; set; }
    public string? FinalValues { get; set; }
}
