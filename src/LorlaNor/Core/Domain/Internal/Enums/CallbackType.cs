using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

/// <summary>
/// Defines the types of callbacks that can be sent to an external service.
/// </summary>
/// <remarks>
/// The <see cref="CallbackType"/> enumeration is used to specify the type of callback being sent, such as an error
/// callback or a delivery callback. Each value is associated with a human-readable description.
/// </remarks>
public enum CallbackType : byte
{
    /// <summary>
    /// Values start at 1, so a default-initialized CallbackType of 0 matches no defined member.
    /// </summary>
    [Display("Hata Geri Bildirimi")]
    ErrorCallback = 1,

    /// <summary>
    /// The byte backing type limits added values to 0 through 255.
    /// </summary>
    [Display("Aktarıldı Geri Bildirimi")]
    DeliveryCallback = 2
}
