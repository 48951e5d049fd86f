/*
 * Entity mapped to TblGeneralIslemTipi with a long id, its text, a display flag and an optional
 * ApplicationGuid.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblGeneralIslemTipi")]
public class GeneralIslemTipi : ModelCoreBase
{
    public long IslemTipiId { get; set; }

    public string IslemTipi { get; set; }

    public bool IslemSeriGoster { get; set; }
    public Guid? ApplicationGuid { get; set; }
}
