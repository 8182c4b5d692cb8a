/*
 * Mail credentials and server endpoint; Port stays 0 unless it is set.
 */
namespace LorlaNor.Core.Configuration;

public class EmailConfig
{
    public string Email { get; set; }
    public string Password { get; set; }
    public string Host { get; set; }
    public int Port { get; set; }
}
