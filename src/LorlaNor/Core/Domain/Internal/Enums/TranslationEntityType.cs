/*
 * Translation targets numbered from one, so the default value zero matches no member.
 */
namespace LorlaNor.Core.Domain.Internal.Enums;


public enum TranslationEntityType
{
    Project = 1,
    ProjectMethod = 2,
}
