/*
 * Defines the license sync input and output: each item pairs a licence key with an integer active
 * flag, and the result reports an updated count, unmatched codes, module changes and an audit ID.
 */
using System.Collections.Generic;

namespace LorlaNor.Core.Infrastructure.Licensing;

public class LicenseSyncItemDto
{
    public string LicenceKey { get; set; }
    /// <summary>0 ou 1 (inteiro no contrato normativo).</summary>
    public int IsActive { get; set; }
}

public class LicenseSyncResult
{
    public string Result { get; set; }
    public int UpdatedLicenseCount { get; set; }
    public IReadOnlyList<string> NotFoundCodes { get; set; }
    public IReadOnlyList<LicenseModuleChangeDto> ModuleChanges { get; set; }
    public int LicenseSyncAuditID { get; set; }
}
