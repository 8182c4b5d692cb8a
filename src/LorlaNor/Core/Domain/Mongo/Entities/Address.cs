/*
 * Two enums for addresses: one marks an address as delivery or invoice, the other marks the
 * invoice party as individual or corporate.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public enum AddressTypes
    {
        /// <summary>
        /// Delivery is 0, so an unset AddressTypes value reads as Delivery.
        /// </summary>
        [Display("Teslimat", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Delivery = 0,
        [Display("Fatura", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Invoice = 1
    }

    public enum AddressInvoiceType
    {
        [Display("Bireysel", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Individual = 0,
        [Display("Kurumsal", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Corporate = 1,
    }
}
