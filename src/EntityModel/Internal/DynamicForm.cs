/*
 * Entity for a form definition whose layout lives in FormBuilderJson, with flags for its state and
 * display placement, and links to the users who created it, updated it and own it.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class DynamicForm : GlobalIdentifiableEntity
    {

        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int DynamicFormID { get; set; }
        public string DynamicFormName { get; set; }
        public string DynamicFormSlugName { get; set; }
        /// <summary>
        /// The jsonb column type makes PostgreSQL store this text as parsed JSON, so a value that
        /// is not valid JSON is rejected on save.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string FormBuilderJson { get; set; }
        public bool IsActive { get; set; }
        public bool IsReadOnly { get; set; }
        public bool IsPrivate { get; set; }
        public bool IsSetting { get; set; }
        public string Icon { get; set; }
        public string TabPosition { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
        public virtual User User { get; set; }
    }
}
