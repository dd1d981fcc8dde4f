using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Заявление о выдаче временного разрешения с портала госуслуг.
    /// </summary>
    public class EPGUTimeResolutionIssueStatement : DomainObject
    {
        public string PguId { get; set; }

        public long? Person_Id { get; set; }

        public string CertificateSerie { get; set; }

        public string CertificateNumber { get; set; }
    }
}
