/*
 * Entity mapped to TblSSOAppEnvironment that pairs a Host with an AppGuid; ParamStr is stored,
 * while Param is kept in memory only.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblSSOAppEnvironment")]
public class SSOAppEnvironment:ModelCoreBase
{
    public string Host { get; set; } = null!;

    public Guid AppGuid { get; set; }

    public long? IsletmeId { get; set; }
    public string ParamStr { get; set; }

    [NotMapped]
    public object Param { get; set; }
}
