/*
 * Ties one callback source method to a target binding, marking whether it serves as an error or a
 * delivery callback.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Domain.Internal;
using LorlaNor.Core.Entities;
using LorlaNor.Core.Models;

namespace EntityModel.Internal;

public class ProjectMethodTargetBindingCallback : IEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int ProjectMethodTargetBindingCallbackID { get; set; }
    public int ProjectMethodTargetBindingID { get; set; }
    public int CallbackMethodID { get; set; }
    /// <summary>
    /// Byte-backed with defined values starting at 1, so an unset 0 matches no member.
    /// </summary>
    public CallbackType CallbackType { get; set; }

    public virtual ProjectMethodTargetBinding ProjectMethodTargetBinding { get; set; } = default!;
    public virtual SourceMethod CallbackMethod { get; set; } = default!;
}
