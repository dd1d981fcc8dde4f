using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Выдача (замена) удостоверения тракториста-машиниста.
    /// </summary>
    public class CertificateIssueOperation : CommonCertificateOperation
    {
        public ICollection<EducationDocumentCertificateIssueOperation> EducationDocumentCertificateIssueOperation { get; set; } = new List<EducationDocumentCertificateIssueOperation>();

        /// <summary>
        /// Предыдущее удостоверение.
        /// </summary>
        public string SerieCertificateBefore { get; set; }

        public int? NumberCertificateBefore { get; set; }

        public string CategoryCertificateBefore { get; set; }

        public string IssueCertificateBefore { get; set; }

        public DateTime? IssueDateCertificateBefore { get; set; }

        public Subtype SubtypeCertificateBefore { get; set; }
    }
}
