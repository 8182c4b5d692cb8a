/*
 * Writes an async sequence of IExcelRow items to a stream as CSV.
 */
namespace Excel.IO;

public interface IStreamingExportWriter
{
	Task WriteCsvAsync<T>(Stream output, IAsyncEnumerable<T> rows, CsvExportOptions? options = null, CancellationToken cancellationToken = default) where T : IExcelRow;
}
