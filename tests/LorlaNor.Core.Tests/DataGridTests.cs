/*
 * Integration tests that read data grids from PostgreSQL through DataGridSettingValue and the grid
 * service. A helper inserts a grid with its columns, rows and cells. The tests then check row
 * order, the conversion of stored strings to each property's type, the caching of typed rows, and
 * the empty result for raw values that are not numbers. The first test starts the test app so the
 * engine can resolve the grid service.
 */
using LorlaNor.Core.Configuration;
using LorlaNor.Core.Models;
using Npgsql;

namespace LorlaNor.Core.Tests;

public class PriceRow : BaseDataGridModel
{
    public string Code { get; set; }
    public decimal Amount { get; set; }
    public bool Locked { get; set; }
    public int? Priority { get; set; }
}

[Collection(EngineCollection.Name)]
public class DataGridTests
{
    /// <summary>
    /// Puts a grid into PostgreSQL: one row per array, cells in the columns' order, row i with
    /// DisplayIndex displayIndexes[i]. Returns the grid's id.
    /// </summary>
    static async Task<int> InsertGridAsync(string[] columns, int[] displayIndexes, params string[][] rows)
    {
        await using var connection = new NpgsqlConnection(TestApp.ConnectionString);
        await connection.OpenAsync();
        // Binds each value to @p0, @p1 and so on, sends null as DBNull, and returns the integer
        // the statement's RETURNING clause yields.
        async Task<int> Insert(string sql, params object[] values)
        {
            await using var command = new NpgsqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            return (int)(await command.ExecuteScalarAsync())!;
        }

        // The grid is inserted first because its generated id is the value that every column, row
        // and cell points at.
        int gridId = await Insert(@"INSERT INTO ""DataGridSetting"" (""SystemSettingID"") VALUES (@p0) RETURNING ""DataGridID""", 1);
        var columnIds = new List<int>();
        // A column's DisplayIndex is its position in the array, which sets the order of the cells
        // within a row.
        for (int c = 0; c < columns.Length; c++)
            columnIds.Add(await Insert(@"INSERT INTO ""DataGridColumn"" (""DataGridID"", ""ColumnName"", ""DisplayIndex"") VALUES (@p0, @p1, @p2) RETURNING ""ColumnID""", gridId, columns[c], c));
        for (int r = 0; r < rows.Length; r++)
        {
            int rowId = await Insert(@"INSERT INTO ""DataGridRow"" (""DataGridID"", ""DisplayIndex"") VALUES (@p0, @p1) RETURNING ""RowID""", gridId, displayIndexes[r]);
            for (int c = 0; c < columns.Length; c++)
                await Insert(@"INSERT INTO ""DataGridCell"" (""DataGridID"", ""RowID"", ""ColumnID"", ""Value"") VALUES (@p0, @p1, @p2, @p3) RETURNING ""CellID""", gridId, rowId, columnIds[c], rows[r][c]);
        }
        return gridId;
    }

    [Fact]
    public async Task Awaiting_a_grid_setting_reads_its_rows_from_PostgreSQL_in_display_order_and_caches_them()
    {
        // Display indexes 2, 1, 3 put the second array first, so ordering by DisplayIndex gives A,
        // B, C.
        int gridId = await InsertGridAsync(new[] { "Code", "Amount", "Locked", "Priority" }, new[] { 2, 1, 3 },
            new[] { "B", "20.5", "false", "" },
            new[] { "A", "10", "TRUE", "7" },
            new[] { "C", "", "false", "1" });

        var (app, _) = await TestApp.StartAsync(new CapturingSink());
        await using (app)
        {
            var setting = new DataGridSettingValue<PriceRow> { Raw = gridId.ToString() };
            List<PriceRow> rows = await setting;

            Assert.Equal(new[] { "A", "B", "C" }, rows.Select(r => r.Code));
            // The empty Amount cell converts to null, which reflection sets as decimal's default
            // 0. "TRUE" parses as true ignoring case, and the empty Priority stays null.
            Assert.Equal(new[] { 10m, 20.5m, 0m }, rows.Select(r => r.Amount));
            Assert.Equal(new[] { true, false, false }, rows.Select(r => r.Locked));
            Assert.Equal(new int?[] { 7, null, 1 }, rows.Select(r => r.Priority));

            var dictionaries = await GridService().GetDataGridByIdAsDictionary<PriceRow>(gridId);
            // The dictionary form keeps the stored string "10" rather than a converted number.
            Assert.Equal("10", dictionaries[0]["Amount"]);

            await using (var connection = new NpgsqlConnection(TestApp.ConnectionString))
            {
                await connection.OpenAsync();
                // Every cell of the grid is overwritten in the database after the typed rows were
                // read once.
                await using var command = new NpgsqlCommand(@"UPDATE ""DataGridCell"" SET ""Value"" = 'changed' WHERE ""DataGridID"" = @id", connection);
                command.Parameters.AddWithValue("id", gridId);
                await command.ExecuteNonQueryAsync();
            }

            // The typed read still returns the old codes, so it came from the cache, while the
            // dictionary read queries again and sees "changed".
            Assert.Equal(new[] { "A", "B", "C" }, (await setting.GetAsync()).Select(r => r.Code));
            Assert.Equal("changed", (await GridService().GetDataGridByIdAsDictionary<PriceRow>(gridId))[0]["Code"]);
        }
    }

    static IDataGridService GridService() => Infrastructure.EngineContext.Current.Resolve<IDataGridService>();

    [Fact]
    public async Task Blank_or_non_numeric_raw_gives_an_empty_grid_without_a_read()
    {
        // Null, whitespace and "grid-7" all fail integer parsing, so each await gives an empty
        // list.
        Assert.Empty(await new DataGridSettingValue<PriceRow> { Raw = null });
        Assert.Empty(await new DataGridSettingValue<PriceRow> { Raw = " " });
        Assert.Empty(await new DataGridSettingValue<PriceRow> { Raw = "grid-7" });
    }
}
