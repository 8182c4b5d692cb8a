/*
 * Tracks apply progress: reads the last applied version as a long, records a newly applied
 * version, or records a failure message.
 */
using EntityModel.Internal;

namespace LorlaNor.Core.Infrastructure.Migrations;

public interface IMigrationApplyStateService
{
    Task<long> GetLastAppliedVersionAsync(CancellationToken cancellationToken = default);
    Task MarkAppliedAsync(long version, CancellationToken cancellationToken = default);
    Task MarkFailedAsync(string errorMessage, CancellationToken cancellationToken = default);
}
