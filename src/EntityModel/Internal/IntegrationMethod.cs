/*
 * Entity for a method offered by a source, describing its operation kind, the entity and
 * sub-entity type it works on, its context, and whether it supports incremental fetch.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Domain.Mongo;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class IntegrationMethod : GlobalIdentifiableEntity
    {
        /// <summary>
        /// The constructor gives each new instance neutral defaults: Fetch as the operation kind,
        /// Standart as the context and an empty tag set, so code can add tags without a null check.
        /// Rows that EF Core loads have these values overwritten by the stored ones.
        /// </summary>
        public IntegrationMethod()
        {
            EntityType = MongoEntityTypeEnum.None;
            SubEntityType = SubEntityType.None;
            ContextType = ContextType.Standart;
            OperationKind = OperationKind.Fetch;
            ErpConditionFieldTags = new HashSet<ErpConditionFieldTag>();
        }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int IntegrationMethodID { get; set; }
        public int SourceID { get; set; }
        public string MethodName { get; set; }
        public OperationKind OperationKind { get; set; }
        public MongoEntityTypeEnum EntityType { get; set; }
        public SubEntityType SubEntityType { get; set; }
        public ContextType ContextType { get; set; }
        public bool SupportsIncrementalFetch { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual Source Source { get; set; }
        public virtual User UpdateUser { get; set; }
        public virtual ICollection<ErpConditionFieldTag> ErpConditionFieldTags { get; set; }
    }
}
