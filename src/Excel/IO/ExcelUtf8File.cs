namespace Excel.IO
{
	/// <summary>
	/// UTF-8 file helpers shared by the CSV writers.
	/// </summary>
	internal static class ExcelUtf8File
	{
		/// <summary>
		/// The UTF-8 byte order mark. The writer emits it once at the very start, before any text,
		/// so spreadsheet apps detect UTF-8.
		/// </summary>
		public static readonly byte[] Bom = { 0xEF, 0xBB, 0xBF };
	}
}
