/*
 * Entity for a project tied to one ERP source, owning collections of method groups, group details,
 * methods and targets, with a name, a description and a timestamp.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class Project : GlobalIdentifiableEntity
    {
        /// <summary>
        /// The constructor sets all four collections to empty sets, so a new project can take
        /// children without null checks; EF Core adds loaded children to these sets.
        /// </summary>
        public Project()
        {
            ProjectMethodGroups = new HashSet<ProjectMethodGroup>();
            ProjectMethods = new HashSet<ProjectMethod>();
            ProjectMethodGroupDetails = new HashSet<ProjectMethodGroupDetail>();
            ProjectTargets = new HashSet<ProjectTarget>();
        }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int ProjectID { get; set; }
        public string ProjectName { get; set; }
        /// <summary>
        /// Non-nullable, so every project needs a source; EF Core pairs this ID with the ErpSource
        /// navigation by name.
        /// </summary>
        public int ErpSourceID { get; set; }
        public string ProjectDescription { get; set; }
        /// <summary>
        /// LaslorlaNorTime is the member's own spelling; it is non-nullable, so unset means
        /// DateTime.MinValue.
        /// </summary>
        public DateTime LaslorlaNorTime { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual Source ErpSource { get; set; }
        public virtual User UpdateUser { get; set; }
        public virtual ICollection<ProjectMethodGroup> ProjectMethodGroups { get; set; }
        public virtual ICollection<ProjectMethodGroupDetail> ProjectMethodGroupDetails { get; set; }
        public virtual ICollection<ProjectMethod> ProjectMethods { get; set; }
        public virtual ICollection<ProjectTarget> ProjectTargets { get; set; }
    }
}
