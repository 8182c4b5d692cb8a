/*
 * Records one module's integer value change, from old to new, for an owner under a licence key;
 * the property names are snake_case as they stand.
 */
namespace LorlaNor.Core.Infrastructure.Licensing;

public class LicenseModuleChangeDto
{
    public string licence_key { get; set; }
    public string module_name { get; set; }
    public string owner_type { get; set; }
    public int owner_id { get; set; }
    public int old_value { get; set; }
    public int new_value { get; set; }
}
