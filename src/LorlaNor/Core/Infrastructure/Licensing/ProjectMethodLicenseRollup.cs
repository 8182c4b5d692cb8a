/*
 * Reduces the license statuses of a project method's bindings to one nullable value. FromSnapshot
 * looks up each binding ID as a ProjectMethodBinding owner in a LicenseSnapshot and passes the
 * resulting statuses to FromBindingAssignedStatuses.
 */
using System.Collections.Generic;
using System.Linq;
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Infrastructure.Licensing;

public static class ProjectMethodLicenseRollup
{
    /// <summary>
    /// Roll-up: <c>null</c> sem vínculos; verdadeiro quando ao menos um vínculo está ativo.
    /// </summary>
    public static bool? FromBindingAssignedStatuses(IReadOnlyList<bool?> bindingAssignedStatuses)
    {
        if (bindingAssignedStatuses is null || bindingAssignedStatuses.Count == 0)
            return null;

        if (bindingAssignedStatuses.Any(s => s == true))
            return true;

        // Reached when bindings exist but none is true, including when every status is null
        // because no snapshot entry exists; for example, [null, false] gives false, not null.
        return false;
    }

    public static bool? FromSnapshot(LicenseSnapshot snapshot, IEnumerable<int> bindingIds)
    {
        var ids = bindingIds?.ToList() ?? new List<int>();
        if (ids.Count == 0)
            return null;

        // A binding missing from the snapshot yields null here, and that null counts as not active
        // in the roll-up.
        var statuses = ids.Select(id => snapshot.GetAssignedStatus(LicenseOwnerType.ProjectMethodBinding, id)).ToList();
        return FromBindingAssignedStatuses(statuses);
    }

    public static bool IsLicensed(bool? rollup) => rollup == true;
}
