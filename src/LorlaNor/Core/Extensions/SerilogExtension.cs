/*
 * Adds the client's remote IP address and first User-Agent header value to a Serilog diagnostic
 * context to enrich request logs.
 */
using System.Linq;
using Serilog;

namespace LorlaNor.Core.Extensions;

public static class SerilogExtension
{
    public static void EnrichFromRequest(IDiagnosticContext diagnosticContext, Microsoft.AspNetCore.Http.HttpContext httpContext)
    {
        // With no remote address, ClientIP is set to null instead of throwing.
        diagnosticContext.Set("ClientIP", httpContext.Connection.RemoteIpAddress?.ToString());
        diagnosticContext.Set("UserAgent", httpContext.Request.Headers["User-Agent"].FirstOrDefault());
    }
}
