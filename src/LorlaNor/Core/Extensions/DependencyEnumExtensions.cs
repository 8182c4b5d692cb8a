/*
 * Maps the dependency enums to lowercase snake_case wire strings and sorts DependencyOperator and
 * DependencyScope members into categories with pattern-matching predicates. IsCountableOperator is
 * built from two of the other predicates, so changing those also changes it.
 */
using System;
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Extensions;

public static class DependencyEnumExtensions
{
    /// <summary>
    /// Any value not listed, such as an integer cast to the enum, throws
    /// ArgumentOutOfRangeException instead of producing a string.
    /// </summary>
    public static string ToWireValue(this DependencyEffect value) => value switch
    {
        DependencyEffect.Disable => "disable",
        DependencyEffect.Hide => "hide",
        _ => throw new ArgumentOutOfRangeException(nameof(value), value, "Bilinmeyen DependencyEffect.")
    };

    public static string ToWireValue(this DependencyScope value) => value switch
    {
        DependencyScope.Group => "group",
        DependencyScope.Row => "row",
        DependencyScope.MatchedRow => "matched_row",
        _ => throw new ArgumentOutOfRangeException(nameof(value), value, "Bilinmeyen DependencyScope.")
    };

    /// <summary>
    /// Equal and NotEqual map to "equals" and "not_equals", not to their member names, so the
    /// output cannot be derived from names alone.
    /// </summary>
    public static string ToWireValue(this DependencyOperator value) => value switch
    {
        DependencyOperator.Equal => "equals",
        DependencyOperator.NotEqual => "not_equals",
        DependencyOperator.In => "in",
        DependencyOperator.NotIn => "not_in",
        DependencyOperator.Contains => "contains",
        DependencyOperator.IsEmpty => "is_empty",
        DependencyOperator.IsNotEmpty => "is_not_empty",
        DependencyOperator.CountEqual => "count_equals",
        DependencyOperator.CountAtLeast => "count_at_least",
        DependencyOperator.CountAtMost => "count_at_most",
        _ => throw new ArgumentOutOfRangeException(nameof(value), value, "Bilinmeyen DependencyOperator.")
    };

    public static bool IsEmptinessOperator(this DependencyOperator value) =>
        value is DependencyOperator.IsEmpty or DependencyOperator.IsNotEmpty;

    public static bool IsSingleValueOperator(this DependencyOperator value) =>
        value is DependencyOperator.Equal or DependencyOperator.NotEqual;

    public static bool IsCountOperator(this DependencyOperator value) =>
        value is DependencyOperator.CountEqual or DependencyOperator.CountAtLeast or DependencyOperator.CountAtMost;

    /// <summary>
    /// True for the three count operators and also for IsEmpty and IsNotEmpty; for example,
    /// CountAtMost and IsEmpty give true, while Contains and In give false.
    /// </summary>
    public static bool IsCountableOperator(this DependencyOperator value) =>
        value.IsCountOperator() || value.IsEmptinessOperator();

    /// <summary>
    /// Of the three named scopes, only Group returns false.
    /// </summary>
    public static bool IsCellScope(this DependencyScope value) =>
        value is DependencyScope.Row or DependencyScope.MatchedRow;
}
