/*
 * Operation kinds, each with a Display label. None is zero, so a default value reads as None.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum OperationKind
{
    [Display("Yok")]
    None,
    [Display("Getir")]
    Fetch,
    [Display("Gönder")]
    Send,
    [Display("Güncelle")]
    Update,
    [Display("Sil")]
    Delete
}
