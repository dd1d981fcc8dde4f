using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Документ об обучении, предъявленный при выдаче удостоверения.
    /// </summary>
    public class EducationDocumentCertificateIssueOperation : DomainObject
    {
        public EducationDocument EducationDocument { get; set; }
    }
}
