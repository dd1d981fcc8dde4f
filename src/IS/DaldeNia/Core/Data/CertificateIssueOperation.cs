/*
 * Extends the common certificate operation with its education documents and the details of the
 * certificate it replaces. Only the previous serie and number raise PropertyChanged, through the
 * inherited Set. The other previous-certificate fields are plain properties and stay silent.
 */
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
        /// <summary>
        /// Starts as an empty list, so a new operation never holds null here.
        /// </summary>
        public ICollection<EducationDocumentCertificateIssueOperation> EducationDocumentCertificateIssueOperation { get; set; } = new List<EducationDocumentCertificateIssueOperation>();

        /// <summary>
        /// Backing fields for the two notifying properties. Assigning them directly bypasses the
        /// event, so listeners would miss the change.
        /// </summary>
        private string _serieCertificateBefore;
        private int? _numberCertificateBefore;

        /// <summary>
        /// Предыдущее удостоверение.
        /// </summary>
        public string SerieCertificateBefore
        {
            get { return _serieCertificateBefore; }
            set { Set(ref _serieCertificateBefore, value, "SerieCertificateBefore"); }
        }

        public int? NumberCertificateBefore
        {
            get { return _numberCertificateBefore; }
            set { Set(ref _numberCertificateBefore, value, "NumberCertificateBefore"); }
        }

        public string QualificationCertificateBefore { get; set; }

        public string CategoryCertificateBefore { get; set; }

        public string IssueCertificateBefore { get; set; }

        public DateTime? IssueDateCertificateBefore { get; set; }

        public Subtype SubtypeCertificateBefore { get; set; }
    }
}
