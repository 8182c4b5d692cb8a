/*
 * Separates a product from a variant; Product, being 0, is the default value.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    public enum ItemType
    {
        [Display("Ürün", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Product = 0,
        [Display("Varyant", 0, LorlaNor.Abstract.Shared.SourceTypeEnum.Check)]
        Variant = 1
    }
}
