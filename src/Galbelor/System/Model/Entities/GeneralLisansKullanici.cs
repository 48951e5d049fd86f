/*
 * Entity mapped to TblGeneralLisansKullanici that links a KullaniciId and MasterId under IsletmeId
 * and FirmaId, with ApplicationId nullable and so optional.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace Galbelor.System.Model.Entities
{
    [Table("TblGeneralLisansKullanici")]
    public class GeneralLisansKullanici : ModelCoreBase
    {
        public long IsletmeId { get; set; } 
        public long FirmaId { get; set; }
        public long MasterId { get; set; }
        public long? ApplicationId { get; set; }
        public long KullaniciId { get; set; }  
    }

}
