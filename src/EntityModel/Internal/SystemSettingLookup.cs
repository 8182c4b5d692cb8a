/*
 * One selectable option for a system setting, with a label, a value, a row number and a disabled
 * flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class SystemSettingLookup : GlobalIdentifiableEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int SystemSettingLookupID { get; set; }
    /// <summary>
    /// This is a required link because the ID is non-nullable. SystemSetting has no collection back
    /// to these rows, so a setting can have many lookup rows, reachable only from this side.
    /// </summary>
    public int SystemSettingID { get; set; }
    public string? Label { get; set; } // Gösterilecek metin
    public string? Value { get; set; } // Arka planda saklanan değer
    public int? RowNum { get; set; } // Satır Numarası
    public bool Disabled { get; set; } // Pasif mi?
    public virtual SystemSetting SystemSetting { get; set; }
    public virtual User CreateUser { get; set; }
    public virtual User UpdateUser { get; set; }
}
