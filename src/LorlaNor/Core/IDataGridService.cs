/*
 * Retrieves a data grid's rows by numeric id, either as typed objects or as string-keyed
 * dictionaries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorlaNor.Core;

public interface IDataGridService
{
    Task<List<Dictionary<string, object>>> GetDataGridByIdAsDictionary<T>(int datagridId);
    Task<List<T>> GetDataGridById<T>(int datagridId);
}
