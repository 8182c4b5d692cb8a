/*
 * Builds insert, update and delete commands for one row from its key column, JSON column values
 * and the table schema. Each builder reports what it skipped through an out parameter.
 */
using Newtonsoft.Json.Linq;

namespace LorlaNor.Core.Infrastructure.Migrations;

public interface IMigrationApplySqlBuilder
{
    ApplyCommand BuildInsert(
        string tableName,
        string keyColumn,
        JObject fullRow,
        TableSchemaInfo schema,
        out List<string> skippedColumns);

    ApplyCommand BuildUpdate(
        string tableName,
        string keyColumn,
        string keyValue,
        JObject changedColumns,
        TableSchemaInfo schema,
        out List<string> skippedColumns);

    ApplyCommand BuildDelete(
        string tableName,
        string keyColumn,
        string keyValue,
        TableSchemaInfo schema,
        out string skipReason);
}
