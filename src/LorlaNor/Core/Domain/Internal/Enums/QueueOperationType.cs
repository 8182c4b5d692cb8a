/*
 * Byte-backed queue operations with explicit values: Insert is zero, Update one, Delete two.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum QueueOperationType : byte
{
    [Display("Ekleme")]
    Insert = 0,
    [Display("Güncelleme")]
    Update = 1,
    [Display("Silme")]
    Delete = 2
}
