/*
 * Join row between a group detail and a method binding, with its own Status flag. Both sides hold
 * a collection of these rows, so the many-to-many link is reached through this entity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class ProjectMethodGroupDetailBinding : IEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int ProjectMethodGroupDetailBindingID { get; set; }
    
    public int ProjectMethodGroupDetailID { get; set; }
    public int ProjectMethodBindingID { get; set; }
    /// <summary>
    /// A flag for this one link, separate from the Status on the detail itself.
    /// </summary>
    public bool Status { get; set; }
    public virtual User CreateUser { get; set; }
    public virtual ProjectMethodGroupDetail ProjectMethodGroupDetail { get; set; }
    public virtual ProjectMethodBinding ProjectMethodBinding { get; set; }
    public virtual User UpdateUser { get; set; }
}
