/*
 * Entity for one mapping of a project method, from a source type and model to a target type and
 * model, arranged as a tree through a parent mapping and owning its field mappings.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class ProjectMapping : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int ProjectMappingID { get; set; }

        public int ProjectID { get; set; }
        public int ProjectMethodID { get; set; }

        public string SourceType { get; set; }
        public string SourceModel { get; set; }
        public string TargetType { get; set; }
        public string TargetModel { get; set; }
        public string Description { get; set; }

        public string MappingKey { get; set; }

        // Self-referencing relationship (Parent)
        public int? ParentMappingID { get; set; }

        public string ParentFieldName { get; set; }

        public string SourceFieldName { get; set; }
        public string SourceAlias { get; set; }
        public string TargetAlias { get; set; }
        public string MappingMode { get; set; }
        public string Condition { get; set; }
        // Relationship Definition
        [ForeignKey("ProjectID")]
        public virtual Project Project { get; set; }

        [ForeignKey("ProjectMethodID")]
        public virtual ProjectMethod ProjectMethod { get; set; }

        /// <summary>
        /// ForeignKey ties this navigation to ParentMappingID; since that ID is nullable, a mapping
        /// with no parent is a root of the tree.
        /// </summary>
        [ForeignKey("ParentMappingID")]
        public virtual ProjectMapping ParentMapping { get; set; }

        /// <summary>
        /// InverseProperty makes this collection the other end of ParentMapping, so EF Core builds
        /// one parent-child relationship instead of two.
        /// </summary>
        [InverseProperty("ParentMapping")]
        public virtual ICollection<ProjectMapping> ChildMappings { get; set; }

        /// <summary>
        /// No constructor initializes this collection or ChildMappings, so both are null on a new
        /// instance until they are assigned or loaded.
        /// </summary>
        [InverseProperty("ProjectMapping")]
        public virtual ICollection<ProjectMappingField> ProjectMappingFields { get; set; }

        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
    }
}
