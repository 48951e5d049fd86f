/*
 * Entity mapped to TblSystemPage, keyed by PageUrl with optional ElementId, Name, ColWidth and
 * StyleJson; it derives from ModelBase, not ModelCoreBase.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace Galbelor.System.Model.Entities
{
    [Table("TblSystemPage")]
    public class SystemPage : ModelBase
    {
        [Required]
        [StringLength(1000)]
        public string PageUrl { get; set; }
        [StringLength(500)]
        public string? ElementId { get; set; }
        [StringLength(500)]
        public string? Name { get; set; }
        public int? ColWidth { get; set; }
        [StringLength(1000)]
        public string? StyleJson { get; set; }
        /// <summary>
        /// Defaults to true, so a new record is visible unless cleared.
        /// </summary>
        public bool IsVisible { get; set; } = true;
    }

}
