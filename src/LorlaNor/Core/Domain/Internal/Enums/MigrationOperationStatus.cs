/*
 * Four status members, implicitly numbered zero to three, so a default status reads as Active.
 */
namespace LorlaNor.Core.Domain.Internal.Enums;

public enum MigrationOperationStatus
{
    Active,
    Paused,
    Committed,
    Abandoned
}
