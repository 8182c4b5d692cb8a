using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal
{
	/// <summary>
	/// SQL-backed registry of values captured from a grid/column/scope/system-setting run (replaces shaped JSON unique-data when configured).
	/// </summary>
	public class DataGridValueRegistry : GlobalIdentifiableEntity
	{
		/// <summary>
		/// Database-generated key, one row per stored value.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		[Key]
		public int DataGridValueRegistryID { get; set; }

		public int SystemSettingID { get; set; }
		public int DataGridID { get; set; }
		public int ColumnID { get; set; }

		/// <summary>
		/// ScopeKey and StoredValue are required, so the database rejects rows without them.
		/// </summary>
		[Required]
		public string ScopeKey { get; set; }

		/// <summary>
		/// The label fields are optional display copies next to the numeric ids.
		/// </summary>
		public string Label { get; set; }
		public string ColumnLabel { get; set; }
		public string SystemSettingLabel { get; set; }

		[Required]
		public string StoredValue { get; set; }
	}
}
