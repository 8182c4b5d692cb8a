/*
 * Two roles, Source zero and Target one, each with a Display label.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum Role
{
    [Display("Kaynak")]
    Source,

    [Display("Hedef")]
    Target
}
