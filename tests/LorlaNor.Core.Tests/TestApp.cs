/*
 * Starts a real ASP.NET Core app for tests on a loopback port chosen by the OS, and sends its
 * Serilog output into a CapturingSink so tests can inspect the logs. StartAsync adds in-memory
 * configuration, registers the core services and request pipeline, maps a root endpoint, starts
 * listening and returns the app with its bound address.
 */
using System.Collections.Concurrent;
using LorlaNor.Core.Configuration;
using LorlaNor.Core.Extension;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace LorlaNor.Core.Tests;

/// <summary>
/// Tests that start an app share the process-wide engine, so they run one at a time.
/// </summary>
[CollectionDefinition(Name, DisableParallelization = true)]
public sealed class EngineCollection
{
    public const string Name = "engine";
}

public sealed class CapturingSink : ILogEventSink
{
    /// <summary>
    /// A concurrent queue, because request threads can log while a test reads the events.
    /// </summary>
    public ConcurrentQueue<LogEvent> Events { get; } = new();

    public void Emit(LogEvent logEvent) => Events.Enqueue(logEvent);
}

/// <summary>
/// An ASP.NET Core app wired as the platform's services wire it, listening on 127.0.0.1.
/// </summary>
public static class TestApp
{
    /// <summary>
    /// The environment variable, when set, overrides the local default database.
    /// </summary>
    public static readonly string ConnectionString = Environment.GetEnvironmentVariable("LORLANOR_TEST_DB")
        ?? "Host=127.0.0.1;Port=5432;Database=lorlanor;Username=lorlanor;Password=lorlanor";

    public static async Task<(WebApplication App, string Address)> StartAsync(CapturingSink sink)
    {
        var builder = WebApplication.CreateBuilder();
        // Port 0 makes the OS pick a free port.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        builder.Configuration.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["ConnectionStringInternal"] = ConnectionString,
            ["BaseAddress"] = "http://127.0.0.1"
        });
        // This replaces the process-wide logger, which is one reason these tests must not run in
        // parallel.
        Log.Logger = new LoggerConfiguration().WriteTo.Sink(sink).CreateLogger();
        builder.Host.UseSerilog();

        var apiConfig = builder.Services.ConfigureStartupConfig<ApiConfig>(builder.Configuration);
        builder.Services.ConfigureStartupConfig<DbConfig>(builder.Configuration);
        builder.Services.RegisterCoreDependencies(apiConfig);

        var app = builder.Build();
        app.ConfigureRequestPipeline();
        app.MapGet("/", () => "ok");
        await app.StartAsync();
        var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        return (app, address);
    }
}
