using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Excel.IO
{
	/// <summary>
	/// Writes CSV from an async pull pipeline without materializing all rows. Uses UTF-8 BOM and CRLF line ends.
	/// Row type is any <see cref="IExcelRow"/> (e.g. TableModel or a dedicated export DTO with [Excel] attributes).
	/// </summary>
	public sealed class StreamingExportWriter : IStreamingExportWriter
	{
		/// <summary>
		/// The output stream is left open for the caller, and cancellation is checked between rows.
		/// Rows stream one at a time, so memory stays flat regardless of row count.
		/// </summary>
		public async Task WriteCsvAsync<T>(
			Stream output,
			IAsyncEnumerable<T> rows,
			CsvExportOptions options = null,
			CancellationToken cancellationToken = default)
			where T : IExcelRow
		{
			if (output == null)
				throw new System.ArgumentNullException(nameof(output));
			if (rows == null)
				throw new System.ArgumentNullException(nameof(rows));

			if (options == null)
				options = new CsvExportOptions();

			ExportRowSchema schema = ExportRowSchema.For<T>(options);
			char separator = options.Separator;

			// The BOM is written straight to the stream before the StreamWriter exists. This order
			// keeps it first and written exactly once.
			await output.WriteAsync(ExcelUtf8File.Bom, cancellationToken);

			var streamWriter = new StreamWriter(
				output,
				CsvEncodingResolver.StreamWriterEncoding,
				bufferSize: 65536,
				leaveOpen: true)
			{
				NewLine = "\r\n"
			};

			try
			{
				// The header line is always written, even when the sequence yields no rows.
				await streamWriter.WriteLineAsync(BuildCsvLine(schema.Headers, separator));

				int rowCount = 0;
				await foreach (T row in rows.WithCancellation(cancellationToken))
				{
					// Cell order matches the header order because both come from the same schema
					// arrays.
					string[] cells = new string[schema.Properties.Length];
					for (int i = 0; i < schema.Properties.Length; i++)
					{
						cells[i] = CsvCellFormatter.Format(schema.Properties[i].GetValue(row));
					}

					await streamWriter.WriteLineAsync(BuildCsvLine(cells, separator));
					rowCount++;
					// With FlushEveryRows = 500, flushes happen after rows 500, 1000 and so on.
					// Zero or a negative value disables the periodic flush, leaving only the final
					// one.
					if (options.FlushEveryRows > 0 && (rowCount % options.FlushEveryRows) == 0)
						await streamWriter.FlushAsync();
				}

				await streamWriter.FlushAsync();
			}
			finally
			{
				// Disposing leaves the stream open because leaveOpen is true, and it runs even
				// when enumeration throws or is cancelled.
				await streamWriter.DisposeAsync();
			}
		}

		/// <summary>
		/// Escapes each cell, header or data alike, and joins them with the separator.
		/// </summary>
		static string BuildCsvLine(IReadOnlyList<string> cells, char separator) =>
			string.Join(separator.ToString(), cells.Select(cell => CsvCellFormatter.Escape(cell, separator)));
	}
}
