/*
 * Carries a temporary certificate application from the public services portal. Only categories B-F
 * can be requested, yet special notes exist for all nine categories, AI-AIV included. Unlike the
 * permanent-certificate statement, it has no exam, protocol or previous-certificate fields.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Заявление о выдаче временного удостоверения с портала госуслуг.
    /// </summary>
    public class EPGUTempCertificateIssueStatement : DomainObject
    {
        public string PguId { get; set; }

        public long? Person_Id { get; set; }

        /// <summary>
        /// Заявленные категории.
        /// </summary>
        public bool B { get; set; }

        public bool C { get; set; }

        public bool D { get; set; }

        public bool E { get; set; }

        public bool F { get; set; }

        /// <summary>
        /// Особые отметки по категориям.
        /// </summary>
        public string SpecialNotesAI { get; set; }

        public string SpecialNotesAII { get; set; }

        public string SpecialNotesAIII { get; set; }

        public string SpecialNotesAIV { get; set; }

        public string SpecialNotesB { get; set; }

        public string SpecialNotesC { get; set; }

        public string SpecialNotesD { get; set; }

        public string SpecialNotesE { get; set; }

        public string SpecialNotesF { get; set; }

        public string IssueReason { get; set; }

        public string MedicalCertificateNumber { get; set; }

        public string MedicalCertificateIssued { get; set; }

        public DateTime? MedicalCertificateIssueDate { get; set; }

        /// <summary>
        /// Starts as an empty list on every new statement.
        /// </summary>
        public ICollection<EPGUTempEducationDocument> EPGUTempEducationDocument { get; set; } = new List<EPGUTempEducationDocument>();
    }
}
