/*
 * Plain settings bag for file-system paths and service addresses, with no defaults or validation.
 */
namespace LorlaNor.Core.Configuration;

public class ApiConfig
{
    public string SourcePath { get; set; }
    public string TempPath { get; set; }
    public string ManagementAddress { get; set; }
    public string WorkerAddress { get; set; }
    public string AuthAddress { get; set; }
    public string BaseAddress { get; set; }
}
