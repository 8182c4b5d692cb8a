/*
 * Flat normalization row pairing a platform value with its canonical code and name.
 */
namespace LorlaNor.Core.Models;

public class NormalizeData
{
    public int PlatformNormalizationID { get; set; }
    public PNType TypeID { get; set; }
    /// <summary>
    /// Nothing here keeps Type and Platform in step with TypeID and PlatformID.
    /// </summary>
    public string Type { get; set; }
    public PType PlatformID { get; set; }
    public string Platform { get; set; }
    public string PlatformValue { get; set; } = null!;
    public string Code { get; set; } = null!;
    public string Name { get; set; } = null!;
}
