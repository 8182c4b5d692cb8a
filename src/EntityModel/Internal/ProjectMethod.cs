/*
 * Entity for a named project method, with a database-generated identity key and the shared
 * global-identifier base.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class ProjectMethod : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int ProjectMethodID { get; set; }
        public string ProjectMethodName { get; set; }
    }
}
