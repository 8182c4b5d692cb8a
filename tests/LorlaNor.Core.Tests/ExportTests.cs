/*
 * Tests the streaming CSV writer and the spreadsheet converter, both resolved from a container
 * built by RegisterCoreDependencies. Product rows exercise headers taken from property, JSON and
 * display names, the ignore attribute, quote escaping, column choice and the separator. A source
 * that cancels itself checks that the CSV stops between rows and keeps what it wrote. Products and
 * stock rows written to one workbook check that each sheet reads back into its own type.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;
using Excel.IO;
using LorlaNor.Core.Configuration;
using LorlaNor.Core.Extension;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace LorlaNor.Core.Tests;

public class ProductRow : IExcelRow
{
    public string SheetName => "Products";

    [JsonProperty("product_code")]
    public string Code { get; set; }

    [DisplayName("Product name")]
    public string Name { get; set; }

    public decimal Price { get; set; }

    [CsvExportIgnore]
    public string Secret { get; set; }
}

public class StockRow : IExcelRow
{
    public string SheetName => "Stocks";
    public string Code { get; set; }
    public int Quantity { get; set; }
    public DateTime CountedAt { get; set; }
    public bool? Active { get; set; }
}

public class ExportTests
{
    /// <summary>
    /// Each call builds a new service provider, so no service is shared between calls.
    /// </summary>
    static T FromContainer<T>()
    {
        var services = new ServiceCollection();
        services.RegisterCoreDependencies(new ApiConfig());
        return services.BuildServiceProvider().GetRequiredService<T>();
    }

    /// <summary>
    /// Yields control before each row, so the writer consumes a source that completes
    /// asynchronously.
    /// </summary>
    static async IAsyncEnumerable<T> Stream<T>(params T[] rows)
    {
        foreach (var row in rows)
        {
            await Task.Yield();
            yield return row;
        }
    }

    /// <summary>
    /// The second name holds both a quote and the comma separator, so the CSV must quote it and
    /// double its quotes; Secret is left out by default.
    /// </summary>
    static readonly ProductRow[] Products =
    {
        new() { Code = "P-1", Name = "Plain", Price = 12.5m, Secret = "s1" },
        new() { Code = "P-2", Name = "Say \"hi\", twice", Price = 3m, Secret = "s2" }
    };

    /// <summary>
    /// Null options act like new options: comma separator and every column not marked with
    /// CsvExportIgnore.
    /// </summary>
    static async Task<byte[]> WriteCsvAsync(CsvExportOptions options)
    {
        using var output = new MemoryStream();
        await FromContainer<IStreamingExportWriter>().WriteCsvAsync(output, Stream(Products), options);
        return output.ToArray();
    }

    [Fact]
    public async Task Csv_export_writes_a_bom_a_header_and_one_escaped_crlf_line_per_row()
    {
        byte[] bytes = await WriteCsvAsync(null);

        // The first three bytes are the UTF-8 BOM; the next three differ from it, so the BOM is
        // written once even though a writer encoding could add its own.
        Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes[..3]);
        Assert.NotEqual(new byte[] { 0xEF, 0xBB, 0xBF }, bytes[3..6]);
        // Headers use the display name where one is set, decimals use invariant text (12.5, 3),
        // and every line ends in CRLF, the last one too.
        Assert.Equal(
            "Code,Product name,Price\r\nP-1,Plain,12.5\r\nP-2,\"Say \"\"hi\"\", twice\",3\r\n",
            Encoding.UTF8.GetString(bytes, 3, bytes.Length - 3));
    }

    [Fact]
    public async Task Columns_are_chosen_by_property_json_or_display_name_in_the_callers_order()
    {
        byte[] bytes = await WriteCsvAsync(new CsvExportOptions
        {
            Columns = new[] { "product name", "PRODUCT_CODE", "code", "unknown", " ", "Secret" },
            Separator = ';'
        });

        Assert.Equal("Product name;Code;Secret\r\nPlain;P-1;s1\r\n\"Say \"\"hi\"\", twice\";P-2;s2\r\n", Encoding.UTF8.GetString(bytes, 3, bytes.Length - 3));
        // When no requested column matches, the schema has no headers rather than falling back to
        // every column.
        Assert.Empty(ExportRowSchema.For<ProductRow>(new CsvExportOptions { Columns = new[] { "nothing" } }).Headers);
    }

    /// <summary>
    /// A source that honours the token it is enumerated with and cancels after its first row.
    /// </summary>
    static async IAsyncEnumerable<ProductRow> CancelAfterFirst(CancellationTokenSource source, [EnumeratorCancellation] CancellationToken token = default)
    {
        foreach (var row in Products)
        {
            // The token is checked before each row; the source cancels after yielding the first
            // row, so the second pass throws.
            token.ThrowIfCancellationRequested();
            yield return row;
            source.Cancel();
            await Task.Yield();
        }
    }

    [Fact]
    public async Task Cancellation_stops_the_export_between_rows_and_keeps_what_was_written()
    {
        using var cancellation = new CancellationTokenSource();
        using var output = new MemoryStream();
        var writer = FromContainer<IStreamingExportWriter>();

        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => writer.WriteCsvAsync(output, CancelAfterFirst(cancellation), null, cancellation.Token));
        // The BOM, header and first row were already in the stream when cancellation came, and the
        // stream is still writable afterwards.
        Assert.Equal("\uFEFFCode,Product name,Price\r\nP-1,Plain,12.5\r\n", Encoding.UTF8.GetString(output.ToArray()));
        Assert.True(output.CanWrite);
        // A null source is rejected with ArgumentNullException.
        await Assert.ThrowsAsync<ArgumentNullException>(() => writer.WriteCsvAsync<ProductRow>(output, null));
    }

    [Fact]
    public void Spreadsheet_rows_of_two_sheets_are_written_and_read_back()
    {
        var converter = FromContainer<IExcelConverter>();
        var stocks = new[]
        {
            new StockRow { Code = "S-1", Quantity = 4, CountedAt = new DateTime(2024, 3, 1, 8, 30, 0), Active = true },
            new StockRow { Code = "S-2", Quantity = 0, CountedAt = new DateTime(2024, 3, 2) }
        };

        using var stream = new MemoryStream();
        // Products and stocks go to separate sheets of one workbook, so reading products must use
        // only the Products sheet.
        converter.Write(Products.Cast<IExcelRow>().Concat(stocks), stream);
        // The stream is rewound so ClosedXML reads the workbook from its start.
        stream.Position = 0;

        var readProducts = converter.Read<ProductRow>(stream).ToList();
        Assert.Equal(new[] { ("P-1", "Plain", 12.5m), ("P-2", "Say \"hi\", twice", 3m) }, readProducts.Select(p => (p.Code, p.Name, p.Price)));
        // Secret had no column in the sheet, so it stays null on read.
        Assert.All(readProducts, p => Assert.Null(p.Secret));

        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        try
        {
            converter.Write(stocks, path);
            var readStocks = converter.Read<StockRow>(path).ToList();
            // A quantity of 0 and a null Active also round-trip: the null is written as a blank
            // cell and skipped on read.
            Assert.Equal(stocks.Select(s => (s.Code, s.Quantity, s.CountedAt, s.Active)), readStocks.Select(s => (s.Code, s.Quantity, s.CountedAt, s.Active)));
            // This file holds only the Stocks sheet, so reading products finds no Products
            // worksheet and throws.
            Assert.Throws<InvalidOperationException>(() => converter.Read<ProductRow>(path).ToList());
        }
        finally
        {
            File.Delete(path);
        }
    }
}
