/*
 * Entity mapped to TblSystemKaynak whose data annotations set its column limits.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;
using Galbelor.System.Model.Entities;

namespace Galbelor.System.Model.Entities
{
    [Table("TblSystemKaynak")]
    public class SystemKaynak : ModelCoreBase
    {
        /// <summary>
        /// Aciklama is the only required field, and like Kaynak, Yer and TabloAdi it is capped at
        /// 250 characters.
        /// </summary>
        [Required]
        [StringLength(250)]
        public string Aciklama { get; set; }
        [StringLength(250)]
        public string? Kaynak { get; set; }
        [StringLength(250)]
        public string? Yer { get; set; }
        public int? Tip { get; set; }
        [StringLength(250)]
        public string? TabloAdi { get; set; }
        /// <summary>
        /// AlanAdi and Filitre have no StringLength, so their length is left to the database
        /// mapping.
        /// </summary>
        public string? AlanAdi { get; set; }
        public string? Filitre { get; set; }
        public Guid? ApplicationGuid { get; set; }
    }

}
