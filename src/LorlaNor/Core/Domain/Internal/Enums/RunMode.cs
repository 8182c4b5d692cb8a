/*
 * Run modes, Sequential zero and Parallel one, each carrying a Display label.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum RunMode
{
    [Display("Sırayla")]
    Sequential,

    [Display("Paralel")]
    Parallel
}
