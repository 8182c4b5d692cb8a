/*
 * Int-backed origin types with explicit values zero to four, each carrying a Display label.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum OriginType : int
{
    [Display("ERP")]
    ERP = 0,

    [Display("Pazaryeri")]
    Marketplace = 1,

    [Display("E-Ticaret")]
    Ecommerce = 2,

    [Display("CRM")]
    CRM = 3,

    [Display("Diğer")]
    Other = 4
}
