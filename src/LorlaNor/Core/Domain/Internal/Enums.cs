/*
 * Defines enums for run mode, callback kind, and queue operation and context, each labelled
 * through Display attributes.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal;

public enum RunMode : int
{
    [Display("Sırayla")]
    Sequential = 0,

    [Display("Paralel")]
    Parallel = 1,
}
public enum CallbackType : byte
{
    [Display("Hata Geri Bildirimi")]
    ErrorCallback = 1,

    [Display("Aktarıldı Geri Bildirimi")]
    DeliveryCallback = 2,
}

public enum QueueOperationType : byte
{
    [Display("Ekleme")]
    Insert = 1,

    [Display("Güncelleme")]
    Update = 2,

    [Display("Silme")]
    Delete = 3,
}

public enum QueueContextType : byte
{
    /// <summary>
    /// Only unlabelled member and the zero default.
    /// </summary>
    None = 0,

    [Display("Standart")] Standard = 1,

    [Display("Tekrar Gönderim")] Retry = 2,
    
    [Display("Yeniden Gönderim")] Resend = 3,
    /// <summary>
    /// Shares names but not values with CallbackType (4 and 5 here, 1 and 2 there), so a numeric
    /// cast maps to the wrong members.
    /// </summary>
    [Display("Hata Geri Bildirimi")] ErrorCallback = 4,
    [Display("Aktarıldı Bildirimi")] DeliveryCallback = 5,
    
    [Display("Kanca")] 
    Hook = 6
}
