/*
 * Declares the licensing contract, keyed by a LicenseOwnerType plus an integer owner id. It covers
 * queries over a snapshot and over single licenses, assigning, unassigning and removing licenses,
 * listing candidates, syncing from incoming items, and rollups per project method.
 */
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Infrastructure.Licensing;

public interface ILicenseService
{
    Task<LicenseSnapshot> GetSnapshotAsync();
    Task<bool> IsLicensedAsync(LicenseOwnerType ownerType, int ownerId);
    Task<bool> HasLicenseRequirementAsync(LicenseOwnerType ownerType, int ownerId);
    Task<LicenseInfo?> GetLicenseAsync(LicenseOwnerType ownerType, int ownerId);
    Task<int?> GetActiveProjectIdAsync();
    Task<LicenseSyncResult> SyncFromElnerioAsync(IEnumerable<LicenseSyncItemDto> items);
    Task<IReadOnlyList<LicenseCandidateDto>> GetLicenseCandidatesAsync(
        LicenseOwnerType? ownerType = null,
        bool? assignedOnly = null,
        int? projectId = null,
        IEnumerable<int>? sourceIds = null);
    Task<LicenseInfo> AssignLicenseAsync(AssignLicenseRequest request);
    Task UnassignLicenseAsync(LicenseOwnerType ownerType, int ownerId);
    Task RemoveLicenseAsync(LicenseOwnerType ownerType, int ownerId);
    Task RefreshSnapshotAsync();
    Task<bool?> GetProjectMethodLicenseRollupAsync(int projectMethodId);
    /// <summary>
    /// Rollups are nullable bools, so a project method can come back as neither licensed nor
    /// unlicensed; the batch form keys its results by project method id.
    /// </summary>
    Task<IReadOnlyDictionary<int, bool?>> GetProjectMethodLicenseRollupsAsync(IEnumerable<int> projectMethodIds);
    Task RemoveLicensesForProjectMethodBindingsAsync(int projectMethodId);
}
