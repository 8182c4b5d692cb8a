// Example host: binds DbConfig, wires the library and serves one data-grid setting as CSV.
using Excel.IO;
using LorlaNor.Core.Configuration;
using LorlaNor.Core.Extension;
using LorlaNor.Core.Models;
using Serilog;

Log.Logger = new LoggerConfiguration()
    .WriteTo.Console(outputTemplate: "[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj} {Properties:j}{NewLine}{Exception}")
    .CreateLogger();

var builder = WebApplication.CreateBuilder(args);
builder.Host.UseSerilog();
var apiConfig = builder.Services.ConfigureStartupConfig<ApiConfig>(builder.Configuration);
builder.Services.ConfigureStartupConfig<DbConfig>(builder.Configuration);
builder.Services.RegisterCoreDependencies(apiConfig);

var app = builder.Build();
app.ConfigureRequestPipeline();

app.MapGet("/grids/{id:int}.csv", async (int id, HttpContext context, IStreamingExportWriter writer) =>
{
    List<PriceRow> rows = await new DataGridSettingValue<PriceRow> { Raw = id.ToString() };
    context.Response.ContentType = "text/csv; charset=utf-8";
    await writer.WriteCsvAsync(context.Response.Body, rows.ToAsyncEnumerable(), cancellationToken: context.RequestAborted);
});

app.Run();

/// <summary>
/// A grid row: cells fill the properties by column name, and the CSV columns follow the properties.
/// </summary>
public class PriceRow : BaseDataGridModel, IExcelRow
{
    public string SheetName => "Prices";
    public string Code { get; set; }
    public decimal Amount { get; set; }
    public string Currency { get; set; }
}
