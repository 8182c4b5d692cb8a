using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Serilog;
using LorlaNor.Core.Extensions;

namespace LorlaNor.Core.Infrastructure
{
    /// <summary>
    /// The engine of the application: it configures the request pipeline and resolves services
    /// for code that has no container of its own.
    /// </summary>
    public interface IEngine
    {
        void ConfigureRequestPipeline(IApplicationBuilder application);

        T Resolve<T>();
    }

    public class LorlaNorEngine : IEngine
    {
        private IServiceProvider _serviceProvider;

        /// <summary>
        /// Keeps the application's services for <see cref="Resolve{T}"/> and logs every request
        /// with the client's IP and user agent. The host registers Serilog.
        /// </summary>
        public void ConfigureRequestPipeline(IApplicationBuilder application)
        {
            _serviceProvider = application.ApplicationServices;
            application.UseSerilogRequestLogging(options => options.EnrichDiagnosticContext = SerilogExtension.EnrichFromRequest);
        }

        public T Resolve<T>()
        {
            if (_serviceProvider == null)
                throw new InvalidOperationException("The engine has no services before ConfigureRequestPipeline runs.");

            return _serviceProvider.GetRequiredService<T>();
        }
    }

    /// <summary>
    /// Holds the one engine of the process; the container registers this same instance.
    /// </summary>
    public static class EngineContext
    {
        public static IEngine Current { get; } = new LorlaNorEngine();
    }
}
