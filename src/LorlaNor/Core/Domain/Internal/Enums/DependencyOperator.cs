/*
 * Ten operator members, implicitly numbered zero through nine, used in dependency conditions.
 */
namespace LorlaNor.Core.Domain.Internal.Enums;

public enum DependencyOperator
{
    Equal,
    NotEqual,
    In,
    NotIn,
    Contains,
    IsEmpty,
    IsNotEmpty,
    CountEqual,
    CountAtLeast,
    CountAtMost
}
