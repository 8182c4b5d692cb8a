/*
 * Pairs a project with a target source. TargetSourceID and TargetSource follow the
 * navigation-name-plus-ID pattern, and Source.ProjectTargets is the other end of that link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class ProjectTarget : GlobalIdentifiableEntity
{
    public ProjectTarget()
    {
        // New targets start active, and when EF Core loads a row it replaces this value with the
        // stored Status.
        Status = true;
    }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int ProjectTargetID { get; set; }
    public int ProjectID { get; set; }
    public int TargetSourceID { get; set; }
    public bool Status { get; set; }
    public virtual Project Project { get; set; }
    public virtual Source TargetSource { get; set; }
}
