/*
 * Fetch scopes start at one, so the default value zero matches no member.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum FetchScope
{
    [Display("Tam")]
    Full = 1, //Tam
    [Display("Değişen")]
    Delta = 2, //Değişen
}
