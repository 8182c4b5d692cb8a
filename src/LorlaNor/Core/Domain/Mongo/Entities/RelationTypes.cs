/*
 * Names three relation kinds, Related, Equivalent and Accessory, each fixed to a number and given
 * a Turkish Display label.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public enum RelationTypes
    {
        /// <summary>
        /// Related is 0, the default.
        /// </summary>
        [Display("İlişkili", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Related = 0,
        [Display("Muadil", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Equivalent = 1,
        [Display("Aksesuar", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Accessory = 2
    }
}
