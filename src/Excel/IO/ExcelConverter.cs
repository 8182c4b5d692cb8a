/*
 * Converts rows to and from .xlsx workbooks through ClosedXML. Writing groups rows by sheet name,
 * writes a header row from the schema of each group's first row, then one row per item from row 2.
 * Reading finds the sheet by the name a new T reports, maps header cells to writable properties
 * ignoring case, and converts each non-blank cell to its property's type. Both directions use
 * ExportRowSchema, so the headers written are the headers matched on read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Excel.IO
{
	/// <summary>
	/// Writes rows as an .xlsx workbook, one worksheet per <see cref="IExcelRow.SheetName"/>, and reads a worksheet back.
	/// Columns and headers come from <see cref="ExportRowSchema"/>, so a sheet reads back into the type that wrote it.
	/// </summary>
	public sealed class ExcelConverter : IExcelConverter
	{
		public void Write(IEnumerable<IExcelRow> rows, Stream outputStream)
		{
			// The workbook is disposed after SaveAs, so the caller keeps only the stream.
			using var workbook = BuildWorkbook(rows);
			workbook.SaveAs(outputStream);
		}

		public void Write(IEnumerable<IExcelRow> rows, string path)
		{
			using var workbook = BuildWorkbook(rows);
			workbook.SaveAs(path);
		}

		public IEnumerable<T> Read<T>(string path) where T : IExcelRow, new()
		{
			using var workbook = new XLWorkbook(path);
			// ReadSheet fills a complete List before returning, so every row is read before the
			// using block disposes the workbook.
			return ReadSheet<T>(workbook);
		}

		public IEnumerable<T> Read<T>(Stream stream) where T : IExcelRow, new()
		{
			using var workbook = new XLWorkbook(stream);
			return ReadSheet<T>(workbook);
		}

		/// <summary>
		/// Sheets follow the order in which their names first appear; each takes its columns from the type of its first row.
		/// </summary>
		static XLWorkbook BuildWorkbook(IEnumerable<IExcelRow> rows)
		{
			if (rows == null)
				throw new ArgumentNullException(nameof(rows));

			var workbook = new XLWorkbook();
			foreach (var sheetRows in rows.GroupBy(r => r.SheetName))
			{
				// The sheet's columns come from the runtime type of its first row, so the sequence
				// can mix row types across sheets.
				ExportRowSchema schema = ExportRowSchema.For(sheetRows.First().GetType());
				IXLWorksheet worksheet = workbook.Worksheets.Add(sheetRows.Key);

				// Headers go in row 1, and worksheet columns are 1-based, so header c sits in
				// column c + 1.
				for (int c = 0; c < schema.Headers.Length; c++)
					worksheet.Cell(1, c + 1).Value = schema.Headers[c];

				int r = 2;
				foreach (IExcelRow row in sheetRows)
				{
					for (int c = 0; c < schema.Properties.Length; c++)
						worksheet.Cell(r, c + 1).Value = ToCellValue(schema.Properties[c].GetValue(row));
					r++;
				}
			}

			return workbook;
		}

		/// <summary>
		/// Enums are matched before IConvertible, because enums implement it, and are written as
		/// name text. Numeric primitives from SByte through Decimal in TypeCode order become
		/// doubles, so 12.5m is stored as the number 12.5.
		/// </summary>
		static XLCellValue ToCellValue(object value) => value switch
		{
			null => Blank.Value,
			string text => text,
			bool flag => flag,
			DateTime date => date,
			TimeSpan span => span,
			Enum => CsvCellFormatter.Format(value),
			IConvertible number when number.GetTypeCode() is >= TypeCode.SByte and <= TypeCode.Decimal => number.ToDouble(CultureInfo.InvariantCulture),
			_ => CsvCellFormatter.Format(value)
		};

		/// <summary>
		/// Reads the worksheet named by <c>new T().SheetName</c>; header cells that match no column are skipped.
		/// </summary>
		static List<T> ReadSheet<T>(XLWorkbook workbook) where T : IExcelRow, new()
		{
			string sheetName = new T().SheetName;
			if (!workbook.TryGetWorksheet(sheetName, out IXLWorksheet worksheet))
				throw new InvalidOperationException($"The workbook has no worksheet named '{sheetName}'.");

			ExportRowSchema schema = ExportRowSchema.For<T>();
			var columns = new Dictionary<int, System.Reflection.PropertyInfo>();
			IXLRow headerRow = worksheet.Row(1);
			foreach (IXLCell cell in headerRow.CellsUsed())
			{
				// Headers match ignoring case, so "product name" finds "Product name"; unmatched
				// or read-only columns get no mapping and are never read.
				int index = Array.FindIndex(schema.Headers, h => string.Equals(h, cell.GetString(), StringComparison.OrdinalIgnoreCase));
				if (index >= 0 && schema.Properties[index].CanWrite)
					columns[cell.Address.ColumnNumber] = schema.Properties[index];
			}

			var result = new List<T>();
			// RowsUsed leaves out empty rows, and row 1 is the header, so data starts at row 2.
			foreach (IXLRow row in worksheet.RowsUsed().Where(r => r.RowNumber() > 1))
			{
				var item = new T();
				foreach (var (column, property) in columns)
				{
					XLCellValue value = row.Cell(column).Value;
					// Blank cells are skipped, so the property keeps the value new T gave it; a
					// null bool? stays null.
					if (!value.IsBlank)
						property.SetValue(item, FromCellValue(value, property.PropertyType));
				}
				result.Add(item);
			}

			return result;
		}

		static object FromCellValue(XLCellValue value, Type propertyType)
		{
			// Nullable targets convert to their underlying type, so bool? reads as bool.
			Type type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
			object raw = value.Type switch
			{
				XLDataType.Boolean => value.GetBoolean(),
				XLDataType.Number => value.GetNumber(),
				XLDataType.DateTime => value.GetDateTime(),
				XLDataType.TimeSpan => value.GetTimeSpan(),
				_ => value.GetText()
			};

			// A value already of the target type returns unchanged; otherwise strings get
			// invariant text, enums parse by name ignoring case, Guids parse from text, and the
			// rest go through Convert.ChangeType, so the number 4.0 becomes int 4.
			if (type.IsInstanceOfType(raw))
				return raw;
			if (type == typeof(string))
				return CsvCellFormatter.Format(raw);
			if (type.IsEnum)
				return Enum.Parse(type, CsvCellFormatter.Format(raw), ignoreCase: true);
			if (type == typeof(Guid))
				return Guid.Parse(CsvCellFormatter.Format(raw));
			return Convert.ChangeType(raw, type, CultureInfo.InvariantCulture);
		}
	}
}
