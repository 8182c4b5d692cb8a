/*
 * Issuer, audience and signing key values for token handling, all plain strings.
 */
namespace LorlaNor.Core.Configuration;

public class TokenConfig
{
    public string Issuer { get; set; }
    public string Audience { get; set; }
    public string SecurityKey { get; set; }
}
