/*
 * Entity that pairs a condition field key with a user key, for a required source and project
 * method and an optional integration method used for lookups.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class ErpConditionFieldTag : GlobalIdentifiableEntity
    {

        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int ErpConditionFieldTagID { get; set; }

        public string FieldKey { get; set; }
        public string FieldUserKey { get; set; }

        /// <summary>
        /// Nullable, so a tag may have no lookup method, and LookupMethod then stays null.
        /// </summary>
        public int? LookupMethodID { get; set; }
        public virtual IntegrationMethod LookupMethod { get; set; }
        public int SourceID { get; set; }
        public virtual Source Source { get; set; }
        public int ProjectMethodID { get; set; }
        public virtual ProjectMethod ProjectMethod { get; set; }
    }
}
