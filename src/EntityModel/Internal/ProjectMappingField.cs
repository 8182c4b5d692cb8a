/*
 * Entity for one target field of a project mapping, with Formule as text and FormuleJson, a
 * mapping type number and an optional template index.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class ProjectMappingField : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int ProjectMappingFieldID { get; set; }
        /// <summary>
        /// Non-nullable, so every field needs a parent mapping; ProjectMapping.ProjectMappingFields
        /// lists the field back from the parent.
        /// </summary>
        public int ProjectMappingID { get; set; }
        public string TargetField { get; set; }
        public string Formule { get; set; }
        public string FormuleJson { get; set; }
        public int MappingType { get; set; }
        public int? TemplateIndex { get; set; }
        public virtual ProjectMapping ProjectMapping { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }

    }
}
