/*
 * Classifies a filter group as Multi, Single or Numeric, with Unknown as the fallback; each member
 * carries a Display attribute with a Turkish label.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public enum FilterGroupType
    {
        /// <summary>
        /// Unknown is 0, so a default or unset value lands here.
        /// </summary>
        [Display("Bilinmiyor", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Unknown = 0,
        [Display("Çoklu", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Multi = 1,
        [Display("Tekil", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Single = 2,
        [Display("Sayısal", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Numeric = 3
    }
}
