/*
 * Entity for a lookup value with a description and platform, grouped by an enum field key and
 * stored in the ErpConditionLookups table.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;
using LorlaNor.Core.Models;

namespace EntityModel.Internal
{
    [Table("ErpConditionLookups")]
    public class ErpConditionLookup : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int ErpConditionLookupID { get; set; }
        /// <summary>
        /// EF Core stores an enum as its underlying integer unless a converter is configured.
        /// </summary>
        public ErpConditionLookupTypeEnum FieldKey { get; set; }
        public string Value { get; set; }
        public string Description { get; set; }
        public string Platform { get; set; }
    }
}
