/*
 * Byte-backed queue contexts. None is zero and, unlike the other five members, has no Display
 * label.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum QueueContextType : byte
{
    None,
    [Display("Standart")]
    Standard,
    [Display("Tekrar Gönderim")]
    Retry,
    [Display("Yeniden Gönderim")]
    Resend,
    [Display("Geri Bildirim")]
    Callback,
    [Display("Kanca")]
    Hook
}
