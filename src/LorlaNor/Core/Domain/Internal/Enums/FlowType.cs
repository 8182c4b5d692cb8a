/*
 * Flow direction enum: Push is zero and Pull is one, each with a Display label.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum FlowType
{
    [Display("İtme")]
    Push = 0,

    [Display("Çekme")]
    Pull = 1
}
