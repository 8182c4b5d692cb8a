namespace LorlaNor.Core.Models
{
    /// <summary>
    /// Base of the row model of every data-grid setting; the grid's cells fill its properties by
    /// column name.
    /// </summary>
    public abstract class BaseDataGridModel
    {
    }
}
