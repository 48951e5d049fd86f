/*
 * Entity mapped to TblCMSNavYetki that holds four boolean flags per NavigationId for a KulGrupId
 * and an optional KullaniciId.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

[Table("TblCMSNavYetki")]
public class NavYetki : ModelBase
{
    /// <summary>
    /// Because of NotMapped, Adi lives in memory only and is never read from or written to the
    /// table.
    /// </summary>
    [NotMapped]
    public string Adi { get; set; } = null!;
    public long? KullaniciId { get; set; }
    public long KulGrupId { get; set; }
    public long? NavigationId { get; set; }
    public bool Okuma { get; set; }
    public bool Ekleme { get; set; }
    public bool Degistirme { get; set; }
    public bool Silme { get; set; }
}
