/*
 * License owner kinds numbered one to five, each with a Display label. Zero, the default value,
 * matches no member.
 */
using LorlaNor.Core.Models;

namespace LorlaNor.Core.Domain.Internal.Enums;

public enum LicenseOwnerType
{
    [Display("Proje")]
    Project = 1,
    [Display("Ayar Grubu")]
    SystemSettingGroup = 2,
    [Display("Metod Bağlantısı")]
    ProjectMethodBinding = 3,
    [Display("Ayar Bölümü")]
    SystemSettingSection = 4,
    [Display("Kaynak")]
    Source = 5
}
