/*
 * One row of the issued-certificate register for a report. Person, passport and certificate data
 * arrive pre-formatted as strings, and boolean flags mark the row's state.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Строка реестра выданных удостоверений.
    /// </summary>
    public class RegisterCertificateView : DomainObject
    {
        public string FullName { get; set; }

        public DateTime? BirthDate { get; set; }

        public string Birthplace { get; set; }

        public string FullAddress { get; set; }

        public string IssuePassport { get; set; }

        public string SerieNumberPassport { get; set; }

        public DateTime? IssueDatePassport { get; set; }

        public string BasisOfIssue { get; set; }

        public string ReasonIssued { get; set; }

        public string Categories { get; set; }

        public string SerieNumber { get; set; }

        public DateTime? OperationDate { get; set; }

        public string Note { get; set; }

        public string SpecialNotes { get; set; }

        public long? Person_Id { get; set; }

        public string SubmettedDoc { get; set; }

        public string ProtokolNumber { get; set; }

        public long? OperationType_Id { get; set; }

        /// <summary>
        /// A plain bool here, unlike the nullable IsCertificate in CertificateIssueView.
        /// </summary>
        public bool IsCertificate { get; set; }

        /// <summary>
        /// The inspectorate's numeric code, not its Inspectorate_Id.
        /// </summary>
        public int? InspectorateCode { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Последнее удостоверение этого вида у лица.
        /// </summary>
        public bool IsLast { get; set; }

        /// <summary>
        /// Бланк в списке утерянных, похищенных; срок удостоверения истёк.
        /// </summary>
        public bool IsLost { get; set; }

        /// <summary>
        /// IsLost, IsStealing and IsNotValid are independent flags, so one row can carry several at
        /// once.
        /// </summary>
        public bool IsStealing { get; set; }

        public bool IsNotValid { get; set; }
    }
}
