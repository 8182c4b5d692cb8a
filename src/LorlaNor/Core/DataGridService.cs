using System.Globalization;
using System.Reflection;
using Npgsql;
using LorlaNor.Core.Configuration;

namespace LorlaNor.Core;

/// <summary>
/// Reads data grids from PostgreSQL through <see cref="DbConfig.ConnectionStringInternal"/>.
/// </summary>
public class DataGridService : IDataGridService
{
    private const string RowsSql = @"
SELECT r.""RowID"", col.""ColumnName"", cell.""Value""
FROM ""DataGridRow"" r
LEFT JOIN ""DataGridCell"" cell ON cell.""RowID"" = r.""RowID""
LEFT JOIN ""DataGridColumn"" col ON col.""ColumnID"" = cell.""ColumnID""
WHERE r.""DataGridID"" = @dataGridId
ORDER BY r.""DisplayIndex"", r.""RowID"", col.""DisplayIndex""";

    private readonly DbConfig _dbConfig;

    public DataGridService(DbConfig dbConfig)
    {
        _dbConfig = dbConfig;
    }

    /// <summary>
    /// One dictionary per row, in DisplayIndex order, from column name to the cell's value.
    /// </summary>
    public async Task<List<Dictionary<string, object>>> GetDataGridByIdAsDictionary<T>(int datagridId)
    {
        var rows = new List<Dictionary<string, object>>();
        await using var connection = new NpgsqlConnection(_dbConfig.ConnectionStringInternal);
        await connection.OpenAsync();
        await using var command = new NpgsqlCommand(RowsSql, connection);
        command.Parameters.AddWithValue("dataGridId", datagridId);
        await using var reader = await command.ExecuteReaderAsync();

        int? currentRowId = null;
        while (await reader.ReadAsync())
        {
            var rowId = reader.GetInt32(0);
            if (rowId != currentRowId)
            {
                rows.Add(new Dictionary<string, object>());
                currentRowId = rowId;
            }

            if (!reader.IsDBNull(1))
                rows[^1][reader.GetString(1)] = reader.IsDBNull(2) ? null : reader.GetString(2);
        }

        return rows;
    }

    /// <summary>
    /// The same rows as T, each property filled from the cell of the column of the same name.
    /// </summary>
    public async Task<List<T>> GetDataGridById<T>(int datagridId)
    {
        var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanWrite)
            .ToDictionary(p => p.Name, StringComparer.OrdinalIgnoreCase);

        var result = new List<T>();
        foreach (var row in await GetDataGridByIdAsDictionary<T>(datagridId))
        {
            var item = Activator.CreateInstance<T>();
            foreach (var (columnName, value) in row)
            {
                if (properties.TryGetValue(columnName, out var property))
                    property.SetValue(item, ConvertCell((string)value, property.PropertyType));
            }
            result.Add(item);
        }

        return result;
    }

    /// <summary>
    /// A blank cell gives null, which reflection sets as the property's default; a string keeps
    /// what was stored.
    /// </summary>
    private static object ConvertCell(string value, Type propertyType)
    {
        if (propertyType == typeof(string))
            return value;

        if (string.IsNullOrWhiteSpace(value))
            return null;

        var type = Nullable.GetUnderlyingType(propertyType) ?? propertyType;

        if (type.IsEnum)
            return Enum.Parse(type, value, ignoreCase: true);

        if (type == typeof(Guid))
            return Guid.Parse(value);

        return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }
}
