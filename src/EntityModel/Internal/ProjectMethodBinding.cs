/*
 * Entity Framework entity that binds a project method to an integration method, with a role,
 * package size, execution order and a payload-logging flag. It is the parent of its callback rows
 * and of the join rows that link it to group details, and both sets start empty on a new instance.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Domain.Mongo;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class ProjectMethodBinding : GlobalIdentifiableEntity
    {
        public ProjectMethodBinding()
        {
            // Both collections are created here so code can add callbacks or group links to a new
            // binding without a null check and before anything is loaded from the database.
            ProjectMethodBindingCallbacks = new HashSet<ProjectMethodBindingCallback>();
            ProjectMethodGroupDetailBindings = new HashSet<ProjectMethodGroupDetailBinding>();
        }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int ProjectMethodBindingID { get; set; }
        public int ProjectMethodID { get; set; }
        public int IntegrationMethodID { get; set; }
        public Role Role { get; set; }
        public int PackageSize { get; set; }
        public int ExecutionOrder { get; set; }
        public bool LogSuccessPayload { get; set; }
        /// <summary>
        /// ProjectMethodID and IntegrationMethodID are the foreign keys behind these two
        /// navigations, since each name is the navigation name plus ID.
        /// </summary>
        public virtual ProjectMethod ProjectMethod { get; set; }
        public virtual IntegrationMethod IntegrationMethod { get; set; }
        public virtual ICollection<ProjectMethodBindingCallback> ProjectMethodBindingCallbacks { get; set; }
        public virtual ICollection<ProjectMethodGroupDetailBinding> ProjectMethodGroupDetailBindings { get; set; }
    }
}
