/*
 * Configurable system setting with a group and key, current and default values, a description,
 * display and input text, display and private flags, and optional links to a source, source
 * method, section and row number.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class SystemSetting : GlobalIdentifiableEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int SystemSettingID { get; set; } 
    /// <summary>
    /// Every text field here is nullable, so this class does not require a setting row to carry a
    /// key, a value or any other text.
    /// </summary>
    public string? SettingGroupKey { get; set; } 
    public string? SettingKey { get; set; } 
    public string? SettingValue { get; set; }
    public string? DefaultValue { get; set; } 
    public string? SettingDescription { get; set; }  
    public bool Display { get; set; } 
    public string? InputType { get; set; }
    public string? SelectType { get; set; }
    public string? InputName { get; set; } 
    public string? Label { get; set; }
    public string? PlaceHolder { get; set; }
    public string? Info { get; set; }
    public int? SourceID { get; set; } 
    /// <summary>
    /// Unlike SourceID, this ID has no navigation property, so EF Core maps it as a plain column
    /// and not as a relationship.
    /// </summary>
    public int? SourceMethodID { get; set; }
    public int? RowNumber { get; set; }
    public bool IsPrivate { get; set; }
    public int? SectionID { get; set; }
    public virtual User CreateUser { get; set; }
    public virtual Source Source { get; set; }
    public virtual User UpdateUser { get; set; }
}
