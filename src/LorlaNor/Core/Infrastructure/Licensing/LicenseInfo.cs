using System;

namespace LorlaNor.Core.Infrastructure.Licensing;

/// <summary>Atribuição de licença no hub para uma entidade (linha em License).</summary>
public class LicenseInfo
{
    public int LicenseID { get; set; }
    public int LicenseCodeCatalogID { get; set; }
    public string CatalogCode { get; set; }
    public string DisplayName { get; set; }
    public bool Status { get; set; }
    public DateTime? LastSyncedAt { get; set; }
    /// <summary>
    /// Error text from the last sync, if there was one.
    /// </summary>
    public string LastError { get; set; }
}
