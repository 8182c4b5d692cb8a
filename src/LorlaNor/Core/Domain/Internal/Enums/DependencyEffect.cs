/*
 * Two effects, Disable and Hide, with implicit values zero and one.
 */
namespace LorlaNor.Core.Domain.Internal.Enums;

public enum DependencyEffect
{
    Disable,
    Hide,
}
