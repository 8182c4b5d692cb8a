using System.Collections.Generic;

namespace Excel.IO
{
	/// <summary>
	/// Options of a CSV export; a null options object acts like a new one.
	/// </summary>
	public sealed class CsvExportOptions
	{
		/// <summary>
		/// The columns to export, in this order; null or empty exports every column (see <see cref="ExportRowSchema.For(System.Type, CsvExportOptions)"/>).
		/// </summary>
		public IReadOnlyList<string> Columns { get; set; }

		public char Separator { get; set; } = ',';

		/// <summary>
		/// The writer flushes after every this many rows; zero or less turns the periodic flush off.
		/// </summary>
		public int FlushEveryRows { get; set; } = 500;
	}

	/// <summary>
	/// Leaves a property out of the default column set; a column asked for by name is still exported.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Property)]
	public sealed class CsvExportIgnoreAttribute : System.Attribute
	{
	}
}
