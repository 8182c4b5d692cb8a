/*
 * Names three price kinds, Default, Group and Flexible, fixed to 0 through 2, with Display labels.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public enum PriceType
    {
        /// <summary>
        /// Default is 0, the value an unset field takes.
        /// </summary>
        [Display("Varsayılan", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Default = 0,
        [Display("Grup", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Group = 1,
        [Display("Esnek", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Flexible = 2
    }
}
