/*
 * Two stock kinds, Default and Flexible, with fixed numbers; Default, at 0, is the default value.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public enum StockType
    {
        [Display("Varsayılan", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Default = 0,
        [Display("Esnek", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Flexible = 1
    }
}
