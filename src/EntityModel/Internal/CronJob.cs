/*
 * Entity for one fired run of a named job, keyed by a database-generated id and holding its fire
 * time plus free-text state, description and parameters.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace EntityModel.Internal
{
    public class CronJob
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int CronJobID { get; set; }
        public string JobName { get; set; }
        public DateTime FiredDate { get; set; }
        public string State { get; set; }
        public string Description { get; set; }
        public string Parameters { get; set; }
    }
}
