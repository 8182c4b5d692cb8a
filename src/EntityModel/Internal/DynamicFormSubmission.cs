/*
 * Entity for one submission of a dynamic form: it keeps its own jsonb form builder JSON in a
 * column apart from the definition's, plus links to the form and to the users involved.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class DynamicFormSubmission : GlobalIdentifiableEntity
    {

        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int DynamicFormSubmissionID { get; set; }
        public int DynamicFormID { get; set; }
        [Column(TypeName = "jsonb")]
        public string FormBuilderJson { get; set; }
        public virtual DynamicForm DynamicForm { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
        public virtual User User { get; set; }
    }
}
