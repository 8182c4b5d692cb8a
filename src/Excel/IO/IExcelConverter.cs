/*
 * Declares conversion of row objects to spreadsheet data and back, through either a stream or a
 * file path.
 */
using System.Collections.Generic;
using System.IO;

namespace Excel.IO
{
    public interface IExcelConverter
    {
        void Write(IEnumerable<IExcelRow> rows, Stream outputStream);
        void Write(IEnumerable<IExcelRow> rows, string path);

        IEnumerable<T> Read<T>(string path) where T : IExcelRow, new();
        IEnumerable<T> Read<T>(Stream stream) where T : IExcelRow, new();
    }
}
