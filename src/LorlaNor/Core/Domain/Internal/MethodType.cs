/*
 * Enumerates two method kinds, each tagged with a display label.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal;

public enum MethodType
{
        /// <summary>
        /// Explicit values pin each member's number regardless of declaration order.
        /// </summary>
        [Display("Standart")]
        Standart = 0,

        [Display("Lookup")]
        Lookup = 1
}
