/*
 * Marks a type as a spreadsheet row and exposes the name of the sheet it belongs to.
 */
namespace Excel.IO
{
    public interface IExcelRow
    {
        string SheetName { get; }
    }
}
