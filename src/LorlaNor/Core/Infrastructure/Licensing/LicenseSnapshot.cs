using System;
using System.Collections.Generic;
using System.Linq;
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Infrastructure.Licensing;

/// <summary>
/// Entrada do cache de snapshot.
/// </summary>
public class LicenseSnapshotEntry
{
    public string CatalogCode { get; set; }
    public int LicenseCodeCatalogID { get; set; }
    public string Description { get; set; }
    public string Icon { get; set; }
    public bool Status { get; set; }
    public DateTime? LastSyncedAt { get; set; }
}

public class LicenseSnapshot
{
    public int? ActiveProjectId { get; set; }

    /// <summary>
    /// Keyed by OwnerKey; a Project with id 7 gives "Project:7", using the enum name, not its
    /// number.
    /// </summary>
    public Dictionary<string, LicenseSnapshotEntry> ByOwner { get; set; } = new();

    /// <summary>
    /// Instante em que o cache foi preenchido.
    /// </summary>
    public DateTime LoadedAt { get; set; }

    public static string OwnerKey(LicenseOwnerType ownerType, int ownerId) => $"{ownerType}:{ownerId}";

    /// <summary>Entidade licenciada (Status=true na licença).</summary>
    public bool IsLicensed(LicenseOwnerType ownerType, int ownerId)
    {
        // A missing entry counts as not licensed; HasLicenseRequirement and GetAssignedStatus tell
        // absent apart from inactive.
        if (!ByOwner.TryGetValue(OwnerKey(ownerType, ownerId), out var entry))
            return false;
        return entry.Status;
    }

    public bool HasLicenseRequirement(LicenseOwnerType ownerType, int ownerId)
        => ByOwner.ContainsKey(OwnerKey(ownerType, ownerId));

    /// <summary>
    /// Indica se a entidade possui registro de licenciamento no snapshot e em qual status (true/false), ou <c>null</c> sem registro.
    /// </summary>
    public bool? GetAssignedStatus(LicenseOwnerType ownerType, int ownerId)
    {
        if (!ByOwner.TryGetValue(OwnerKey(ownerType, ownerId), out var entry))
            return null;
        return entry.Status;
    }

    /// <summary>Projetos ativos no snapshot.</summary>
    public int CountActiveProjects()
        => ByOwner.Count(kv => kv.Key.StartsWith($"{LicenseOwnerType.Project}:") && kv.Value.Status);

    /// <summary>Primeiro OwnerID do tipo indicado cuja entrada tem o CatalogCode informado (OrdinalIgnoreCase).</summary>
    public int? TryGetOwnerIdByCatalogCode(LicenseOwnerType ownerType, string catalogCode)
    {
        if (string.IsNullOrWhiteSpace(catalogCode))
            return null;

        // The prefix ends in a colon so "Project:" never matches keys of another owner type whose
        // name starts with Project.
        var prefix = $"{ownerType}:";
        // Dictionary order is unspecified, so when several entries share the code, which id is
        // returned is not fixed.
        foreach (var kv in ByOwner)
        {
            if (!kv.Key.StartsWith(prefix, StringComparison.Ordinal))
                continue;
            if (!string.Equals(kv.Value.CatalogCode, catalogCode, StringComparison.OrdinalIgnoreCase))
                continue;
            // Keys whose suffix is not an integer are skipped.
            if (!int.TryParse(kv.Key[prefix.Length..], out var id))
                continue;
            return id;
        }
        return null;
    }
}
