/*
 * Entity tying a scheduled job and trigger to an optional object, given by type and ID, and to an
 * optional project, with cron settings, status text, a trigger count, and fire and run times.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class JobAndObjectMapping : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int JobAndObjectMappingID { get; set; }
        public int? ObjectType { get; set; }
        public int? ObjectID { get; set; }
        /// <summary>
        /// Nullable, so the Project navigation below is optional and null when no project is set.
        /// </summary>
        public int? ProjectID { get; set; }
        public string JobName { get; set; }
        public string TriggerName { get; set; }
        public int TriggerType { get; set; }
        public int CronType { get; set; }
        public int Priority { get; set; }
        public string CronExpression { get; set; }
        public string JobStatus { get; set; }
        public string TriggerStatus { get; set; }
        public int TimesTriggered { get; set; }
        public bool? KeepLogs { get; set; }
        public string RunContextJson { get; set; }
        /// <summary>
        /// All five times are nullable; null means no value has been recorded.
        /// </summary>
        public DateTime? NextFireTime { get; set; }
        public DateTime? PrevFireTime { get; set; }
        public DateTime? InitialStartTime { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public virtual Project Project { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
    }
}
