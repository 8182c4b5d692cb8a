/*
 * Pairs an owner type and ID with two display names and its assignment data: an IsAssigned flag
 * and a nullable catalog ID, catalog code, status and license ID.
 */
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Infrastructure.Licensing;

public class LicenseCandidateDto
{
    public LicenseOwnerType OwnerType { get; set; }
    public int OwnerID { get; set; }
    public string DisplayName { get; set; }
    public string SecondaryName { get; set; }
    public bool IsAssigned { get; set; }
    public int? LicenseCodeCatalogID { get; set; }
    public string CatalogCode { get; set; }
    public bool? Status { get; set; }
    public int? LicenseID { get; set; }
}
