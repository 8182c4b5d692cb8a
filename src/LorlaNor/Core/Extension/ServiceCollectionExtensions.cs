using System;
using Excel.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using LorlaNor.Core.Configuration;
using LorlaNor.Core.Infrastructure;

namespace LorlaNor.Core.Extension
{
    /// <summary>
    /// Startup registration helpers; these run while the service collection is being built, before
    /// any provider exists.
    /// </summary>
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Add services to the application
        /// </summary>
        /// <param name="services">Collection of service descriptors</param>
        /// <param name="apiConfig">API configuration of the application</param>
        public static void RegisterCoreDependencies(this IServiceCollection services, ApiConfig apiConfig)
        {
            // access the HttpContext directly in Razor views. this registration is only designed for advanced users who know what are they aiming for.
            services.AddSingleton<IHttpContextAccessor, HttpContextAccessor>();
            // The engine is a single shared instance for the application's lifetime.
            services.AddSingleton(EngineContext.Current);

            // Both writers are singletons, so one instance serves every request.
            services.AddSingleton<IExcelConverter, ExcelConverter>();
            services.AddSingleton<IStreamingExportWriter, StreamingExportWriter>();
            services.AddSingleton<IDataGridService, DataGridService>();
        }

        /// <summary>
        /// Configure the http request pipeline
        /// </summary>
        /// <param name="application">Builder for configuring an application's request pipeline</param>
        public static void ConfigureRequestPipeline(this IApplicationBuilder application)
        {
            // EngineContext.Current must already hold the engine before this runs.
            EngineContext.Current.ConfigureRequestPipeline(application);
        }

        /// <summary>
        /// Create, bind and register as service the specified configuration parameters 
        /// </summary>
        /// <typeparam name="TConfig">Configuration parameters</typeparam>
        /// <param name="services">Collection of service descriptors</param>
        /// <param name="configuration">Set of key/value application configuration properties</param>
        /// <returns>Instance of configuration parameters</returns>
        public static TConfig ConfigureStartupConfig<TConfig>(this IServiceCollection services, IConfiguration configuration)
            where TConfig : class, new()
        {
            // Argument checks run before anything is created or registered.
            if (services == null)
                throw new ArgumentNullException(nameof(services));

            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));

            //create instance of config
            var config = new TConfig();

            //bind it to the appropriate section of configuration
            configuration.Bind(config);

            //and register it as a service
            services.AddSingleton(config);

            // The returned object is the same instance that was registered, so changes made by the
            // caller are seen by everything that resolves it.
            return config;
        }
    }
}
