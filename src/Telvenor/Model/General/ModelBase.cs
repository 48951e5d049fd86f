namespace Telvenor.Model.General
{
    /// <summary>
    /// ModelCoreBase with the business, company and branch scope.
    /// </summary>
    public abstract class ModelBase : ModelCoreBase
    {
        public long IsletmeId { get; set; }
        public long FirmaId { get; set; }
        public long SubeId { get; set; }
    }

}
