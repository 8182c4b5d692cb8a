/*
 * Record for a source system, with its name, origin type, source type, optional description and
 * icon, and a flag for conditions. It is the principal end for projects, integration methods,
 * project targets, system settings and condition field tags, and the constructor creates all five
 * collections empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class Source : GlobalIdentifiableEntity
{
    public Source()
    {
        ProjectErpSources = new HashSet<Project>();
        IntegrationMethods = new HashSet<IntegrationMethod>();
        ProjectTargets = new HashSet<ProjectTarget>();
        SystemSettings = new HashSet<SystemSetting>();
        ErpConditionFieldTags = new HashSet<ErpConditionFieldTag>();
    }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int SourceID { get; set; }
    public string SourceName { get; set; }
    public OriginType OriginType { get; set; }
    public string? Description { get; set; }
    public string SourceType { get; set; }
    public byte[]? SourceIcon { get; set; }
    public bool IsConditionable { get; set; }
    public virtual User CreateUser { get; set; }
    public virtual User UpdateUser { get; set; }
    /// <summary>
    /// Declared nullable, but the constructor fills it, so it is null only if code or EF Core later
    /// assigns null.
    /// </summary>
    public virtual ICollection<Project>? ProjectErpSources { get; set; }
    public virtual ICollection<IntegrationMethod>? IntegrationMethods { get; set; }
    public virtual ICollection<ProjectTarget> ProjectTargets { get; set; }
    /// <summary>
    /// Pairs with SystemSetting.Source, whose SourceID is nullable, so a system setting can exist
    /// without any source.
    /// </summary>
    public virtual ICollection<SystemSetting>? SystemSettings { get; set; }
    public virtual ICollection<ErpConditionFieldTag>? ErpConditionFieldTags { get; set; }
}
