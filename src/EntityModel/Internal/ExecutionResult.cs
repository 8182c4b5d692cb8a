/*
 * Entity recording the outcome of one execution for a project method: the source and target
 * bindings involved, optional queue and job links, the request and response bodies, a success flag
 * and error details.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Domain.Mongo;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class ExecutionResult : IEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public long ResultID { get; set; }
        public int ProjectMethodID { get; set; }

        /// <summary>
        /// Two navigations point at ProjectMethodBinding; these ID names match
        /// TargetProjectMethodBinding and SourceProjectMethodBinding below, which is how EF Core
        /// convention tells the two relationships apart.
        /// </summary>
        public int TargetProjectMethodBindingId { get; set; }
        public int SourceProjectMethodBindingId { get; set; }
        public long? QueueID { get; set; }
        public int? JobAndObjectMappingID { get; set; }
        public string TransactionID { get; set; }
        /// <summary>
        /// varchar(100) caps the length, so the database refuses a longer business key on save.
        /// </summary>
        [Column(TypeName = "varchar(100)")]
        public string BusinessKey { get; set; }

        public MongoEntityTypeEnum EntityName { get; set; }
        public QueueOperationType OperationType { get; set; }
        public QueueContextType ContextType { get; set; }
        public bool IsSuccess { get; set; }
        /// <summary>
        /// Unlike the jsonb columns elsewhere, these bodies have no column type set, so any text is
        /// stored, valid JSON or not.
        /// </summary>
        public string RequestJson { get; set; }
        public string ResponseJson { get; set; }
        [Column(TypeName = "varchar(100)")]
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
        public bool OffSystemTransfer { get; set; }
        public string RefferalLink { get; set; }
        public int? ProjectMethodBindingCallbackID { get; set; }
        public virtual ProjectMethod ProjectMethod { get; set; }
        public virtual ProjectMethodBinding TargetProjectMethodBinding { get; set; }
        public virtual ProjectMethodBinding SourceProjectMethodBinding { get; set; }
        public virtual ProjectMethodBindingCallback ProjectMethodBindingCallback { get; set; }
    }
}
