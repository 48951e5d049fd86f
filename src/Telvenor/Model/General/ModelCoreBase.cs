using System;
using System.ComponentModel.DataAnnotations;

namespace Telvenor.Model.General
{
    /// <summary>
    /// Key and audit columns shared by every entity.
    /// </summary>
    public abstract class ModelCoreBase
    {
        [Key]
        public long Id { get; set; }
        public DateTime KayitTarihi { get; set; }
        public DateTime? GuncellemeTarihi { get; set; }
    }

}
