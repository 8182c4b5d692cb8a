/*
 * Marks nationality as TC or Foreign, each with a Display label; TC, being 0, is the default.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public enum NationalityType
    {
        [Display("TC", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        TC = 0,

        [Display("Yabancı", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Foreign = 1,
    }
}
