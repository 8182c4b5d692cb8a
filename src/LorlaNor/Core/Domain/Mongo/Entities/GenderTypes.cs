/*
 * Lists gender categories, each with a Turkish label set through the Display attribute's
 * Description.
 */
using LorlaNor.Core;

namespace LorlaNor.Core.Domain.Mongo.Entities
{
    /// <summary>
    /// Values start at 1, so a default-initialized GenderTypes (0) matches no named member.
    /// </summary>
    public enum GenderTypes
    {
        [Display("", Description = "Erkek")]
        Male = 1,

        [Display("", Description = "Kadın")]
        Female = 2,

        [Display("", Description = "Üniseks")]
        Unisex = 3
    }
}
