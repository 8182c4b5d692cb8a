/*
 * Declares five status and source enumerations, each member pinned to an explicit integer and
 * tagged with a Display label from LorlaNor.Core.Models. The labels are Turkish text, while code
 * and any numeric comparison see only the integer values.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public enum StatusOfOrder
    {
        [Display("Aktif")]
        Active = 0,
        [Display("İade Edildi")]
        Returned = 1,
        [Display("Kısmi İade Edildi")]
        PartiallyReturned = 2,
        [Display("İptal Edildi")]
        Cancelled = 3
    }

    public enum InvoiceAddressType
    {
        [Display("Bireysel")]
        Individual = 0,
        [Display("Kurumsal")]
        Corporate = 1
    }

    public enum ReturnStatus
    {
        [Display("Beklemede")]
        Pending = 0,
        [Display("İşlendi")]
        Processed = 1,
        [Display("Reddedildi")]
        Rejected = 2,
        [Display("Onaylandı")]
        Ok = 3,
        [Display("İptal Edildi")]
        Cancelled = 4
    }

    public enum DataProvider
    {
        [Display("T-Soft")]
        TSoft = 0,
        /// <summary>
        /// The identifiers İdeaSoft and İkas begin with the Turkish dotted capital I, which C#
        /// accepts as a letter, so every reference must spell them with that exact character.
        /// </summary>
        [Display("İdeaSoft")]
        İdeaSoft = 1,
        [Display("Ticimax")]
        Ticimax = 2,
        [Display("İkas")]
        İkas = 3,
        [Display("ERP")]
        ERP = 4
    }

    public enum PlatformSourceType
    {
        [Display("ERP")]
        ERP = 0,
        [Display("E-Ticaret")]
        ECommerce = 1,
        [Display("Pazaryeri")]
        Marketplace = 2
    }
}
