/*
 * Queue row for one entity item. It names the entity type, context and operation, holds the item's
 * context data and business key as text, and points at its source binding and, when one applies, a
 * callback.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Domain.Mongo;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class SourceQueue : IEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int QueueID { get; set; }
    
    public int SourceProjectMethodBindingId { get; set; }
    
    [Column(TypeName = "varchar(100)")]
    public MongoEntityTypeEnum EntityName { get; set; }
    
    public QueueContextType ContextType { get; set; }
    
    public QueueOperationType OperationType { get; set; }
    
    public string ContextData { get; set; }
    
    public string BusinessKey { get; set; }
    
    /// <summary>
    /// Nullable, so a queue row without a callback leaves both this ID and the
    /// ProjectMethodBindingCallback navigation empty.
    /// </summary>
    public int? ProjectMethodBindingCallbackID { get; set; }
    
    public virtual ProjectMethodBinding ProjectMethodBinding { get; set; }
    public virtual ProjectMethodBindingCallback ProjectMethodBindingCallback { get; set; }
}
