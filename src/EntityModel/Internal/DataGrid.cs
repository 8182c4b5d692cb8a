/*
 * Entity holding one grid cell's value and default alongside plain integer ids for its system
 * setting, grid, column, row and cell and a display index, with no navigation properties.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class DataGrid : GlobalIdentifiableEntity
    {
        public int SystemSettingID { get; set; }
        public int DataGridID { get; set; }
        public int ColumnID { get; set; }
        public int RowID { get; set; }
        public int CellID { get; set; }
        public int DisplayIndex { get; set; }
        public string Value { get; set; }
        public string DefaultValue { get; set; }
    }
}
