/*
 * Stored definition of a query, with its type, function, default and custom names, description and
 * optional change-data settings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorlaNor.Core.Entities;

namespace EntityModel.Internal;

public class QuerySetting : GlobalIdentifiableEntity
{
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Key]
    public int QuerySettingID { get; set; }
    public string QuerySettingType { get; set; }
    public string QueryFunction { get; set; }
    public string DefaultQueryName { get; set; }
    public string CustomQueryName { get; set; }
    public string QueryDescription { get; set; }
    public string QueryType { get; set; }
    /// <summary>
    /// These three are nullable, so null means nothing is recorded and is not the same as false or
    /// 0. For example, GetChangedData null means no choice was stored, while false is an explicit
    /// no.
    /// </summary>
    public bool? GetChangedData { get; set; }
    public int? ChangingDataInterval { get; set; }
    public int? Update { get; set; }
    public virtual User CreateUser { get; set; }
    public virtual User UpdateUser { get; set; }
}
