/*
 * Progress marker keyed by a target binding, a source binding, a project method, an entity type, a
 * context and an optional callback, and it holds a LastProcessedQueueId position. It carries the
 * same key fields as SourceQueue, plus the target binding and the project method.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Domain.Mongo;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class TargetCursor : IEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int TargetCursorID { get; set; }
    
    /// <summary>
    /// Both binding IDs follow the navigation-name-plus-Id pattern, which lets EF Core pair each ID
    /// with its own ProjectMethodBinding navigation even though both point at the same table.
    /// </summary>
    public int TargetProjectMethodBindingId { get; set; }
    
    public int SourceProjectMethodBindingId { get; set; }
    public int ProjectMethodID { get; set; }
    
    [Column(TypeName = "varchar(100)")]
    public MongoEntityTypeEnum EntityName { get; set; } 
    public QueueContextType ContextType { get; set; }
    /// <summary>
    /// Declared as long, which is wider than SourceQueue's int QueueID, so any QueueID value fits.
    /// </summary>
    public long LastProcessedQueueId { get; set; }
    public int? ProjectMethodBindingCallbackID { get; set; }
    
    public virtual ProjectMethodBinding TargetProjectMethodBinding { get; set; }
    public virtual ProjectMethodBinding SourceProjectMethodBinding { get; set; }
    public virtual ProjectMethod ProjectMethod { get; set; }
    public virtual ProjectMethodBindingCallback ProjectMethodBindingCallback { get; set; }
}
