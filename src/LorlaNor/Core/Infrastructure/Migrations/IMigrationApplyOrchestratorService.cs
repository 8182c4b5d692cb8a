/*
 * Exposes one cancellable entry point that runs the migration apply process.
 */
using EntityModel.Internal;

namespace LorlaNor.Core.Infrastructure.Migrations;

public interface IMigrationApplyOrchestratorService
{
    Task RunAsync(CancellationToken ct = default);
}
