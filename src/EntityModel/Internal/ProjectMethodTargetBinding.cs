/*
 * Persists one binding from a project method to a target source method, kept both as foreign-key
 * IDs and navigation properties, with per-binding flags and the callbacks that reference it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class ProjectMethodTargetBinding : IEntity
{
    public ProjectMethodTargetBinding()
    {
        // An empty set lets callbacks be added to a new, unsaved binding without a null check.
        ProjectMethodTargetBindingCallbacks = new HashSet<ProjectMethodTargetBindingCallback>();
    }


    /// <summary>
    /// The database assigns this on insert, so it stays 0 on new instances.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int ProjectMethodTargetBindingID { get; set; }
    public int ProjectMethodID { get; set; }
    public int TargetMethodID { get; set; }
    public int TargetPackageSize { get; set; }
    public string? LicenceKey { get; set; }
    public int ExecutionOrder { get; set; }
    public bool IsActive { get; set; }
    public bool IsPrivate { get; set; }
    public bool LogSuccessPayload { get; set; }

    public virtual ProjectMethod ProjectMethod { get; set; } = null!;
    public virtual SourceMethod TargetMethod { get; set; } = null!;
    public virtual ICollection<ProjectMethodTargetBindingCallback> ProjectMethodTargetBindingCallbacks { get; set; }
}
