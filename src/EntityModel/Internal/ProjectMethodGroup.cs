/*
 * Named, ordered group of project methods that belongs to one project, with flags and a default
 * cron expression. Its detail rows list the methods in the group, and that collection starts empty
 * on a new instance.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class ProjectMethodGroup : GlobalIdentifiableEntity
{
    public ProjectMethodGroup()
    {
        ProjectMethodGroupDetails = new HashSet<ProjectMethodGroupDetail>();
    }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int ProjectMethodGroupID { get; set; }
    public string GroupMethodName { get; set; }
    public int ProjectID { get; set; }
    public int Order { get; set; }
    /// <summary>
    /// Non-nullable, so a group that has never been given a run time holds DateTime's default value
    /// rather than null.
    /// </summary>
    public DateTime LastRunTime { get; set; }
    public bool IsPrivate { get; set; }
    public bool SystemDefined { get; set; }
    public string DefaultCronExpression { get; set; }
    /// <summary>
    /// No foreign-key property is declared for either user navigation, so EF Core keeps their keys
    /// as shadow properties by convention.
    /// </summary>
    public virtual User CreateUser { get; set; }
    public virtual Project Project { get; set; }
    public virtual ICollection<ProjectMethodGroupDetail> ProjectMethodGroupDetails { get; set; }
    public virtual User UpdateUser { get; set; }
}
