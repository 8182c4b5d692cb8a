/*
 * One entry in a project method group that ties the group to a project method with an order and a
 * status. Its join rows choose which method bindings apply to that entry, and the set starts empty
 * on a new instance.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class ProjectMethodGroupDetail : IEntity
{
    public ProjectMethodGroupDetail()
    {
        ProjectMethodGroupDetailBindings = new HashSet<ProjectMethodGroupDetailBinding>();
    }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int ProjectMethodGroupDetailID { get; set; }
    public int ProjectMethodGroupID { get; set; }
    /// <summary>
    /// The detail keeps its own ProjectID next to the group's, and nothing in this class keeps it
    /// equal to ProjectMethodGroup.ProjectID, so code that creates a detail sets it separately.
    /// </summary>
    public int ProjectID { get; set; }
    public int ProjectMethodID { get; set; }
    public int Order { get; set; }
    public bool Status { get; set; }
    public virtual User CreateUser { get; set; }
    public virtual Project Project { get; set; }
    public virtual ProjectMethod ProjectMethod { get; set; }
    public virtual ProjectMethodGroup ProjectMethodGroup { get; set; }
    public virtual ICollection<ProjectMethodGroupDetailBinding> ProjectMethodGroupDetailBindings { get; set; }
    public virtual User UpdateUser { get; set; }
}
