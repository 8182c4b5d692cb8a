using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
    public class DataGridSetting : GlobalIdentifiableEntity
    {
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key]
        public int DataGridID { get; set; }
        public int SystemSettingID { get; set; }
        
        /// <summary>
        /// Plain flags default to false. Editable is nullable, so unset stays distinct from false.
        /// </summary>
        public bool Increasable {  get; set; }
        public bool Searchable { get; set; }
        public bool Sortable { get; set; }
        public bool? Editable { get; set; }
        /// <summary>
        /// Null unless set.
        /// </summary>
        public string ModelType { get; set; } = null;

        public bool Deletable { get; set; }
        public bool Horizontal { get; set; }
        public bool InstantTransmission {  get; set; }  
        
        /// <summary>
        /// A value of 0 is kept as is. Nothing here enforces a positive page size.
        /// </summary>
        public int NumberOfRecordPerPage { get; set; }

		//When the data is received from SQL and transferred to the Front-end for display, 
		//all records in the WHERE QUERY are brought to the client and the record count
		//is determined by the front-end weaving the sizes of the data arrays.
		//This is still an option. However, if you have very large data, you can get the number
		//of records from the back end, but write functions for filtering.
		public bool DetermineTheNumberOfRecords { get; set; }


		/// <summary>
		/// If set, stream-mode inserts (no <c>number</c> on the client) auto-assign this column by taking
		/// <c>MAX</c> over this column's stored values in the grid's latest <see cref="SystemSetting"/> run (and incrementing).
		/// Use <c>0</c> (or empty-key patch with <c>fireListeners</c>) to refresh on the client; values explicitly positive on
		/// the payload are not overridden.
		/// </summary>
		public int? AutoIncrementColumnId { get; set; }

		/// <summary>
		/// When true, insert/update/delete requests emitted from this grid are bridged into the shared
		/// <c>DataGridCell</c> model for migration-capture SQL commands.
		/// </summary>
		public bool ReflectToMigrationCapture { get; set; }

		public virtual SystemSetting SystemSetting { get; set; }

        public virtual User CreateUser { get; set; }
        public virtual User UpdateUser { get; set; }

    }
}
