/*
 * Manages migration operations identified by a Guid. BeginAsync returns the new id, which commit,
 * abandon, pause and resume then take. The open operation, if any, comes back as one nullable
 * record.
 */
using EntityModel.Internal;
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Infrastructure.Migrations;

public interface IMigrationOperationService
{
    Task<Guid> BeginAsync(string description, string? user = null, CancellationToken ct = default);
    Task<MigrationOpenOperationInfo?> GetOpenOperationAsync(CancellationToken ct = default);
    Task<PagedResult<MigrationOperationListItem>> ListOperationsAsync(
        FilterModel<MigrationOperation> filter,
        CancellationToken ct = default);
    Task CommitAsync(Guid operationId, CancellationToken ct = default);
    Task AbandonAsync(Guid operationId, CancellationToken ct = default);
    Task PauseAsync(Guid operationId, CancellationToken ct = default);
    Task ResumeAsync(Guid operationId, CancellationToken ct = default);
    /// <summary>
    /// Both paging methods read one table's changes and take an optional operation-type filter, a
    /// page size, and a nullable capture id to continue after.
    /// </summary>
    Task<MigrationCapturePageResult> GetCapturesAsync(
        Guid operationId,
        string tableName,
        string? operationType,
        long? afterCaptureId,
        int pageSize,
        CancellationToken ct = default);

    Task<MigrationEffectiveChangePageResult> GetEffectiveChangesAsync(
        Guid operationId,
        string tableName,
        string? operationType,
        long? afterLastCaptureId,
        int pageSize,
        CancellationToken ct = default);
}
