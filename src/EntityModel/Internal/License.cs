/*
 * Entity for one license from a code catalog, assigned to an owner given by type and ID, with a
 * status flag and the time and error of its last sync.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using EntityModel.Internal;
using LorlaNor.Core.Domain.Internal.Enums;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class License : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity), Key]
        public int LicenseID { get; set; }

        public int LicenseCodeCatalogID { get; set; }
        /// <summary>
        /// The owner is identified by this enum and OwnerID together, with no navigation, so the
        /// same OwnerID can belong to different owner types.
        /// </summary>
        public LicenseOwnerType OwnerType { get; set; }
        public int OwnerID { get; set; }
        public bool Status { get; set; }
        public DateTime? LastSyncedAt { get; set; }
        public string LastError { get; set; }

        // Navigation properties
        public virtual LicenseCodeCatalog LicenseCodeCatalog { get; set; }
    }
}
