/*
 * Starts the wired application to check its service registrations, the engine's static access
 * point and the request log. It then checks argument validation and the order in which the engine
 * can resolve services. EngineContext.Current is static and shared, so the class joins the
 * EngineCollection, and xUnit runs the classes of one collection one after another rather than in
 * parallel.
 */
using Excel.IO;
using LorlaNor.Core.Configuration;
using LorlaNor.Core.Extension;
using LorlaNor.Core.Infrastructure;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using Serilog.Events;

namespace LorlaNor.Core.Tests;

[Collection(EngineCollection.Name)]
public class StartupTests
{
    [Fact]
    public async Task Wired_app_registers_the_services_and_logs_each_request_with_client_ip_and_user_agent()
    {
        // The sink captures Serilog events, so the request log can be checked once the app has
        // stopped.
        var sink = new CapturingSink();
        var (app, address) = await TestApp.StartAsync(sink);
        await using (app)
        {
            var dbConfig = app.Services.GetRequiredService<DbConfig>();
            Assert.Equal(TestApp.ConnectionString, dbConfig.ConnectionStringInternal);
            // DbConfig is a singleton: two resolutions return the same instance, and the engine
            // behind EngineContext.Current resolves that same instance as well.
            Assert.Same(dbConfig, app.Services.GetRequiredService<DbConfig>());
            Assert.Equal("http://127.0.0.1", app.Services.GetRequiredService<ApiConfig>().BaseAddress);
            Assert.IsType<StreamingExportWriter>(app.Services.GetRequiredService<IStreamingExportWriter>());
            Assert.IsType<ExcelConverter>(app.Services.GetRequiredService<IExcelConverter>());
            Assert.IsType<DataGridService>(app.Services.GetRequiredService<IDataGridService>());
            Assert.Same(EngineContext.Current, app.Services.GetRequiredService<IEngine>());
            Assert.Same(dbConfig, EngineContext.Current.Resolve<DbConfig>());

            using var client = new HttpClient();
            // A known user agent lets the logged UserAgent property be matched exactly.
            client.DefaultRequestHeaders.UserAgent.ParseAdd("startup-test/1.0");
            Assert.Equal("ok", await client.GetStringAsync(address + "/"));
            await app.StopAsync();
        }

        // A single request gives exactly one HTTP event. The client connects over loopback, so the
        // logged ClientIP is 127.0.0.1.
        var logged = Assert.Single(sink.Events, e => e.MessageTemplate.Text.StartsWith("HTTP {RequestMethod}"));
        Assert.Equal("127.0.0.1", ((ScalarValue)logged.Properties["ClientIP"]).Value);
        Assert.Equal("startup-test/1.0", ((ScalarValue)logged.Properties["UserAgent"]).Value);
    }

    [Fact]
    public void ConfigureStartupConfig_refuses_null_arguments()
    {
        var configuration = new ConfigurationBuilder().Build();
        // ParamName shows which of the two null arguments was rejected.
        Assert.Equal("services", Assert.Throws<ArgumentNullException>(() => ((IServiceCollection)null).ConfigureStartupConfig<DbConfig>(configuration)).ParamName);
        Assert.Equal("configuration", Assert.Throws<ArgumentNullException>(() => new ServiceCollection().ConfigureStartupConfig<DbConfig>(null)).ParamName);
    }

    [Fact]
    public void Engine_resolves_only_after_the_pipeline_is_configured()
    {
        var engine = new LorlaNorEngine();
        // Until ConfigureRequestPipeline runs, the engine has no service provider, so Resolve
        // throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => engine.Resolve<DbConfig>());

        var services = new ServiceCollection();
        services.AddSingleton(new DbConfig { ConnectionStringInternal = "x" });
        services.AddSerilog();
        // The engine takes its provider from the application builder's services, after which
        // Resolve returns the registered DbConfig.
        engine.ConfigureRequestPipeline(new ApplicationBuilder(services.BuildServiceProvider()));
        Assert.Equal("x", engine.Resolve<DbConfig>().ConnectionStringInternal);
    }
}
