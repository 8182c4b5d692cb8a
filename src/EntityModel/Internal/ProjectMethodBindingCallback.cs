/*
 * One callback step under a binding: ProjectMethodBindingID names the parent binding,
 * CallbackMethodID points at the IntegrationMethod used as the callback, and ExecutionOrder and
 * Status hold its order and flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class ProjectMethodBindingCallback : GlobalIdentifiableEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int ProjectMethodBindingCallbackID { get; set; }
    
    public int ProjectMethodBindingID {get;set;}

    public int CallbackMethodID { get; set; }
    public int ExecutionOrder { get; set; }
    public bool Status { get; set; }
    
    /// <summary>
    /// Nullable, so a callback can be stored with no condition, and nothing in this class parses or
    /// checks the text.
    /// </summary>
    public string? Condition { get; set; }
    
    public virtual ProjectMethodBinding ProjectMethodBinding { get; set; }
    public virtual IntegrationMethod CallbackMethod { get; set; }
}
