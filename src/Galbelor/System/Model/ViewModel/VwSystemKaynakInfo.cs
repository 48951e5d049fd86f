/*
 * Read model mapped to VwSystemKaynakInfo that carries SystemKaynak's columns plus
 * ApplicationName, but none of its length or required annotations.
 */
using Telvenor.Model.General;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galbelor.System.Model.ViewModel
{
    [Table("VwSystemKaynakInfo")]
    public class VwSystemKaynakInfo : ModelCoreBase
    {
        public string Aciklama { get; set; }
        public string? Kaynak { get; set; }
        public string? Yer { get; set; }
        public int? Tip { get; set; }
        public string? TabloAdi { get; set; }
        public string? AlanAdi { get; set; }
        public string? Filitre { get; set; }
        public Guid? ApplicationGuid { get; set; }
        /// <summary>
        /// This non-nullable string has no initializer, so it is null until set.
        /// </summary>
        public string ApplicationName { get; set; }
    }
}
