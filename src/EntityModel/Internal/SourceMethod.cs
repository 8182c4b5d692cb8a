using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    /// <summary>
    /// SourceMethod table's entity model.
    /// </summary>
    public class SourceMethod : IEntity
    {
        /// <summary>
        /// SourceMethod constructor.
        /// </summary>
        public SourceMethod()
        {
            // Both navigation sets start empty rather than null, so callers can add or enumerate
            // project mappings on a new instance without a null check.
            ProjectMethodSourceMethods = new HashSet<ProjectMethod>();
            // This set holds mappings where this method is the target; the other holds those where
            // it is the source. A method may appear in both, so the two must not be merged.
            ProjectMethodTargetMethods = new HashSet<ProjectMethod>();
        }
        /// <summary>
        /// SourceMethodID property in SourceMethod table for Internal schema.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int SourceMethodID { get; set; }
        /// <summary>
        /// SourceID property in SourceMethod table for Internal schema.
        /// </summary>
        public int SourceID { get; set; }
        /// <summary>
        /// MethodName property in SourceMethod table for Internal schema.
        /// </summary>
        public string MethodName { get; set; }
        /// <summary>
        /// Description property in SourceMethod table for Internal schema.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Active property in SourceMethod table for Internal schema.
        /// </summary>
        public bool Active { get; set; }
        /// <summary>
        /// MethodType property in SourceMethod table for Internal schema.
        /// </summary>
        public string MethodType { get; set; }
        /// <summary>
        /// IsPrivate property in SourceMethod table for Internal schema.
        /// </summary>
        public bool IsPrivate { get; set; }
        /// <summary>
        /// User object of CreateUser property in SourceMethod table for Internal schema.
        /// </summary>
        public virtual User CreateUser { get; set; }
        /// <summary>
        /// Source object of SourceID property in SourceMethod table for Internal schema.
        /// </summary>
        public virtual Source Source { get; set; }
        /// <summary>
        /// User object of UpdateUser property in SourceMethod table for Internal schema.
        /// </summary>
        public virtual User UpdateUser { get; set; }
        /// <summary>
        /// ICollection object of ProjectMethod custom definition.
        /// </summary>
        public virtual ICollection<ProjectMethod> ProjectMethodSourceMethods { get; set; }
        /// <summary>
        /// ICollection object of ProjectMethod custom definition.
        /// </summary>
        public virtual ICollection<ProjectMethod> ProjectMethodTargetMethods { get; set; }
    }
}
