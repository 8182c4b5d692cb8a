/*
 * Contract for loading a form by name and turning row data into a data grid Item for a named form
 * and item.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LorlaNor.Core.DynamicForm.Models;

namespace LorlaNor.Core.DynamicForm
{
    public interface IDynamicFormService
    {
        Task<object> GetDynamicForm(string formName);

        /// <summary>
        /// Rows may arrive as key-value dictionaries or as plain objects.
        /// </summary>
        Task<Item> ToDataGridItem(List<Dictionary<string, object>> data, string formName, string itemName);
        Task<Item> ToDataGridItem(List<object> data, string formName, string itemName);
    }
}
