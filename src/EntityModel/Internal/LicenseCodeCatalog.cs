using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    /// <summary>
    /// A catalog entry that licences point at through LicenseCodeCatalogID.
    /// </summary>
    public class LicenseCodeCatalog : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int LicenseCodeCatalogID { get; set; }
    }
}
