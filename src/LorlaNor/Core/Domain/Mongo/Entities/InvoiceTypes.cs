/*
 * Lists the invoice forms Paper, EInvoice and EArchive, each with an explicit number and a Display
 * label.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public enum InvoiceTypes
    {
        /// <summary>
        /// Paper is 0 and so the default value.
        /// </summary>
        [Display("Kağıt", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Paper = 0,
        [Display("E-Fatura", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        EInvoice = 1,
        [Display("E-Arşiv", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        EArchive = 2,
    }
}
