/*
 * Declares a hook bound to one table and a set of operation types, run with a pending item.
 */
namespace LorlaNor.Core.Infrastructure.Migrations;

public interface IMigrationPostApplyHook
{
    string TableName { get; }
    IReadOnlySet<string> OperationTypes { get; }

    Task RunAsync(
        PendingStateResponseItem item,
        CancellationToken ct);
}
