/*
 * Returns pending migration state one page at a time, resuming after a given table name and key
 * value.
 */
namespace LorlaNor.Core.Infrastructure.Migrations;

public interface IMigrationPendingStateService
{
    Task<PendingStatePageResult> GetPendingStateAsync(
        int[] appVersionParts,
        long lastAppliedMigrationVersion,
        long? maxAllowedMigrationVersion,
        string? afterTableName,
        string? afterKeyValue,
        int pageSize,
        CancellationToken ct = default);
}
