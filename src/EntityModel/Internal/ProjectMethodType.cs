/*
 * Lookup row for one kind of project method, with a record-size limit, a text field for workflow
 * groups, a manual-trigger flag, and the project methods of that kind.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class ProjectMethodType : GlobalIdentifiableEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int ProjectMethodTypeID { get; set; }
    public string ProjectMethodTypeName { get; set; }
    public int MaxRecordSize { get; set; }
    public string WhichWorkflowGroupsWillItBeValidFor { get; set; }
    public bool ShouldItBeImplementedInManualTriggering { get; set; }
    public virtual User CreateUser { get; set; }
    public virtual User UpdateUser { get; set; }
    /// <summary>
    /// No constructor fills this collection, so on a new instance it stays null until EF Core or
    /// calling code assigns it.
    /// </summary>
    public virtual ICollection<ProjectMethod> ProjectMethod { get; set; }
}
