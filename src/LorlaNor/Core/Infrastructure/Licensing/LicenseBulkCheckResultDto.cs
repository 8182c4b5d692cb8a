/*
 * Holds one owner's result from a bulk license check: whether a license is assigned and whether it
 * is licensed, plus a nullable catalog ID, catalog code, status and last sync time.
 */
using System;
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Infrastructure.Licensing;

public class LicenseBulkCheckResultDto
{
    public LicenseOwnerType OwnerType { get; set; }
    public int OwnerId { get; set; }
    public bool IsAssigned { get; set; }
    public bool IsLicensed { get; set; }
    public int? LicenseCodeCatalogID { get; set; }
    public string CatalogCode { get; set; }
    public bool? Status { get; set; }
    public DateTime? LastSyncedAt { get; set; }
}
