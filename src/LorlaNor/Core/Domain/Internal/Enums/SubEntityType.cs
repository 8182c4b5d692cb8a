/*
 * Int-backed sub-entity kinds valued zero to three, each with a Display label matching its name.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum SubEntityType : int
{
    [Display("None")]
    None = 0,
    [Display("Base")]
    Base = 1,
    [Display("Flexible")]
    Flexible = 2,
    [Display("Group")]
    Group = 3
}
