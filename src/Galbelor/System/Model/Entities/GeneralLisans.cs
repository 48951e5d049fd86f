/*
 * Entity mapped to TblGeneralLisans that holds IsletmeId, FirmaId, a BaslangicTarihi–BitisTarihi
 * date pair, a user count and two flags.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace Galbelor.System.Model.Entities
{
    [Table("TblGeneralLisans")]
    public class GeneralLisans : ModelCoreBase
    {
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        /// <summary>
        /// PaketId and ApplicationId are nullable, so a row may omit them; the plain long ids
        /// default to 0.
        /// </summary>
        public long? PaketId { get; set; }
        public long? ApplicationId { get; set; }
        public DateTime BaslangicTarihi { get; set; }
        public DateTime BitisTarihi { get; set; }
        public int KullaniciSayisi { get; set; }
        public bool DenemeSurumu { get; set; }
        public bool UzatildiMi { get; set; }
        public long KullaniciId { get; set; }
        
    }

}
