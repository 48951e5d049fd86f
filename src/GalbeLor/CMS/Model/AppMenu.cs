using System.ComponentModel.DataAnnotations.Schema;
using Telvenor.Model.General;

namespace GalbeLor.CMS.Model
{
    [Table("TblCMSAppMenu")]
    public class AppMenu : ModelCoreBase
    {
        public string Adi { get; set; } = null!;
        public string? Url { get; set; }
        /// <summary>
        /// The master menu, shown by name in AppMenuDto.MasterName.
        /// </summary>
        public long? MasterId { get; set; }
        /// <summary>
        /// The application, shown by name in AppMenuDto.Application.
        /// </summary>
        public long? ApplicationId { get; set; }
    }

}
