/*
 * Context kinds, each tagged with a Display label equal to its member name.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum ContextType
{
    [Display("Standart")]
    Standart,

    [Display("Lookup")]
    Lookup,

    [Display("Callback")]
    Callback
}
