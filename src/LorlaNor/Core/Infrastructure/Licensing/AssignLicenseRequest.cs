using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Infrastructure.Licensing;

/// <summary>Corpo compartilhado para atribuição de licença (agente e plataforma).</summary>
public class AssignLicenseRequest
{
    /// <summary>
    /// OwnerType together with OwnerID identifies the entity receiving the license.
    /// </summary>
    public LicenseOwnerType OwnerType { get; set; }
    public int OwnerID { get; set; }
    public int LicenseCodeCatalogID { get; set; }
    /// <summary>
    /// Null leaves the status unspecified.
    /// </summary>
    public bool? Status { get; set; }
}
