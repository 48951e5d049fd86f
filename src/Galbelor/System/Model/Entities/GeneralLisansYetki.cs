/*
 * Entity mapped to TblGeneralLisansYetki that holds an Admin flag and an integer Type for one
 * KullaniciId under IsletmeId and FirmaId.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace Galbelor.System.Model.Entities
{
    [Table("TblGeneralLisansYetki")]
    public class GeneralLisansYetki : ModelCoreBase
    {
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        public long KullaniciId { get; set; }
        public bool Admin { get; set; }
        /// <summary>
        /// Plain int with no enum constraint on its values.
        /// </summary>
        public int Type { get; set; }
    }

}
