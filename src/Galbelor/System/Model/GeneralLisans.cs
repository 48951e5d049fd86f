/*
 * Entity mapped by the Table attribute to TblGeneralLisans; it only holds data, inheriting base
 * members from ModelCoreBase, with no logic or checks of its own.
 */
using Telvenor.Model.General;
using GalbeLor.CMS.Model;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galbelor.System.Model
{
    [Table("TblGeneralLisans")]
    public class GeneralLisans : ModelCoreBase
    {
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        /// <summary>
        /// Nullable, so a row may leave PaketId and ApplicationId empty, unlike the other id
        /// columns.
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
