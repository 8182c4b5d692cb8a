/*
 * Key and value store scoped by project, method and binding IDs, which are plain ints with no
 * navigations to those rows, and linked to the creating and updating users.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class GeneralTable : IEntity
    {

        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int GeneralTableID { get; set; }
        public int ProjectID { get; set; }
        public int MethodID { get; set; }
        public int BindingID { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }

    }
}
