/*
 * Holds a migration operation's GUID, status, description and start time. The status uses the
 * MigrationOperationStatus enum rather than a string.
 */
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Infrastructure.Migrations;

public sealed class MigrationOpenOperationInfo
{
    public Guid                   OperationId { get; set; }
    public MigrationOperationStatus Status    { get; set; }
    public string                 Description { get; set; }
    public DateTime               StartedAt   { get; set; }
}
