using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
	//Only non-dynamic tables are being calculated.
	//Dynamic tables are shaped flat and are not calculated.
	public class DataGridRow : GlobalIdentifiableEntity
    {
        /// <summary>
        /// Database-generated key. DisplayIndex orders rows within the grid identified by
        /// DataGridID.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int RowID { get; set; }
        public int DataGridID { get; set; }
        public int DisplayIndex { get; set; }
        public virtual DataGridSetting DataGrid { get; set; }
        
        
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }
    }
}
