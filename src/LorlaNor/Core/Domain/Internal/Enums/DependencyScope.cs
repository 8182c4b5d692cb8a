/*
 * Three scope members, Group, Row and MatchedRow, implicitly numbered zero to two.
 */
namespace LorlaNor.Core.Domain.Internal.Enums;

public enum DependencyScope
{
    Group,
    Row,
    MatchedRow,
}
