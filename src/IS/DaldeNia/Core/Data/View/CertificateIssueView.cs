/*
 * Shows a person's certificate or temporary certificate in one shape for the person tab and
 * inquiries. Categories appear twice, as the Categories text and as nullable flags. Education
 * documents are attached separately, because the view does not store them.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Удостоверение лица, как его показывают вкладка лица и справки.
    /// </summary>
    public class CertificateIssueView : DomainObject
    {
        public long? Person_Id { get; set; }

        public long? PersonNumber { get; set; }

        public long? Inspectorate_Id { get; set; }

        public string InspectorateName { get; set; }

        /// <summary>
        /// Удостоверение (не временное).
        /// </summary>
        public bool? IsCertificate { get; set; }

        public string Type { get; set; }

        public string Serie { get; set; }

        public int? Number { get; set; }

        /// <summary>
        /// Holds only the subtype's id, not a Subtype reference as CertificateIssueOperation does
        /// for the previous certificate.
        /// </summary>
        public long? SubtypeId { get; set; }

        public DateTime? DateIssued { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Срок действия истёк.
        /// </summary>
        public bool IsInvalid { get; set; }

        public string Categories { get; set; }

        /// <summary>
        /// Unlike the operation classes, these flags are bool?, so reading .Value on an unset flag
        /// throws.
        /// </summary>
        public bool? AI { get; set; }

        public bool? AII { get; set; }

        public bool? AIII { get; set; }

        public bool? AIV { get; set; }

        public bool? B { get; set; }

        public bool? C { get; set; }

        public bool? D { get; set; }

        public bool? E { get; set; }

        public bool? F { get; set; }

        public string SpecialNotes { get; set; }

        public string Note { get; set; }

        public string OperationName { get; set; }

        public string IssuedMedical { get; set; }

        public DateTime? DateIssuedMedical { get; set; }

        public string NumberMedical { get; set; }

        public DateTime? ExamProtocolDate { get; set; }

        public string ExamProtocolNumber { get; set; }

        public string ExamIssueProtocol { get; set; }

        /// <summary>
        /// Документы об обучении (не хранятся в представлении).
        /// </summary>
        public ICollection<EducationDocument> EducationDocument { get; set; } = new List<EducationDocument>();
    }
}
