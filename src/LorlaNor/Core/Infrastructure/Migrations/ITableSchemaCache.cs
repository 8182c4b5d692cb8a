/*
 * Returns schema information for a table, read through a connection the caller supplies.
 */
using System.Data;

namespace LorlaNor.Core.Infrastructure.Migrations;

public interface ITableSchemaCache
{
    Task<TableSchemaInfo> GetTableAsync(string tableName, IDbConnection connection, CancellationToken ct = default);
}
