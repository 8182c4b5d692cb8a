/*
 * Entity for one stored cell of a grid, keyed by a generated CellID and linked by id to its grid,
 * row and column, with navigation properties for those records and the creating and updating
 * users.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
	//Only non-dynamic tables are being calculated.
	//Dynamic tables are shaped flat and are not calculated.
	public class DataGridCell : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int CellID { get; set; }
        public int DataGridID { get; set; }
        public int RowID { get; set; }
        public int ColumnID { get; set; }
        /// <summary>
        /// Value and DefaultValue are plain strings, so any typed content is kept in text form.
        /// </summary>
        public string Value { get; set; }
        public string DefaultValue { get; set; }
       
        public virtual DataGridSetting DataGrid { get; set; }
        public virtual DataGridColumn Column { get; set; }
        public virtual DataGridRow Row { get; set; }        
        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }


    }
}
