/*
 * Identifies one license owner by its owner type and integer ID.
 */
using LorlaNor.Core.Domain.Internal.Enums;

namespace LorlaNor.Core.Infrastructure.Licensing;

public class LicenseOwnerRefDto
{
    public LicenseOwnerType OwnerType { get; set; }
    public int OwnerId { get; set; }
}
