using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Документ об обучении, указанный в заявлении о выдаче временного удостоверения с портала госуслуг.
    /// </summary>
    public class EPGUTempEducationDocument : DomainObject
    {
        public string Categories { get; set; }

        public string Qualifications { get; set; }
    }
}
