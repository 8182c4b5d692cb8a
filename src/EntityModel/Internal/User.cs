using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace EntityModel.Internal
{
    /// <summary>
    /// A user of the platform; the CreateUser/UpdateUser navigations of the entities point here.
    /// </summary>
    public class User
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int UserID { get; set; }
    }
}
