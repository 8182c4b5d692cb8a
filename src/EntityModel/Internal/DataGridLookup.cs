/*
 * Entity for one label and value option offered for a column of a grid, keyed by a generated
 * LookupID, with navigations to its grid settings, its column and the creating and updating users.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class DataGridLookup : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int LookupID { get; set; }
        public int DataGridID { get; set; }
        public int ColumnID { get; set; }
        public string Label { get; set; }
        public string Value { get; set; }
        /// <summary>
        /// Both are nullable, so an option may have no position and no status.
        /// </summary>
        public int? DisplayIndex { get; set; }
        public int? Status { get; set; }
        
        public virtual DataGridSetting DataGrid { get; set; }
        public virtual DataGridColumn Column { get; set; }
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
    }
}
