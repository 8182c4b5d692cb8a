/*
 * Key-value setting sorted into groups by GroupKey, where a blank group falls back to the General
 * group.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class Setting : IEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int SettingID { get; set; }
    public string? Key { get; set; } = null;
    private string _groupKey = "General";
    public string GroupKey
    {
        get => _groupKey;
        // Null, empty or whitespace input becomes "General". For example, assigning "  " stores
        // "General", while "Mail" is kept as given.
        set => _groupKey = string.IsNullOrWhiteSpace(value) ? "General" : value;
    }
    public string Value { get; set; }
}
