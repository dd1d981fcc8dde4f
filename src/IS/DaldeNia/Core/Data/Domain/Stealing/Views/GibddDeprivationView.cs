/*
 * Flattens a GIBDD deprivation document and the deprived person's certificate into one list row.
 * Unlike GibddDeprivation, it carries the inspectorate code, the certificate columns and a
 * deletion mark, but not DeprivationMonthCount.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.Domain.Stealing.Views
{
    /// <summary>
    /// Строка списка лишений ГИБДД: документ и удостоверение лишённого.
    /// </summary>
    public class GibddDeprivationView : DomainObject
    {
        /// <summary>
        /// Отмечена для удаления.
        /// </summary>
        public bool IsDeleted { get; set; }

        public long? Inspectorate_Id { get; set; }

        public int? InspectorateCode { get; set; }

        public string FIO { get; set; }

        public DateTime? BirthDate { get; set; }

        public string CourtOrderNumber { get; set; }

        public DateTime? ActivateDate { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Note { get; set; }

        public DateTime? NoticePersonDate { get; set; }

        public DateTime? NotiсeGibddDate { get; set; }

        /// <summary>
        /// SerieNumber is one combined string. CertificateSerie and CertificateNumber keep the
        /// certificate's parts apart, so format or parse accordingly.
        /// </summary>
        public string SerieNumber { get; set; }

        public string PunishmentCaseTypeStr { get; set; }

        /// <summary>
        /// These three describe the deposited certificate. DepositedCertificateIssueDate is
        /// nullable, and nothing here requires it to be set when the flags are.
        /// </summary>
        public bool IsCertificateNotDeposited { get; set; }

        public bool IsDepositedCertificateIssued { get; set; }

        public DateTime? DepositedCertificateIssueDate { get; set; }

        public string CertificateSerie { get; set; }

        public int? CertificateNumber { get; set; }

        public DateTime? CertificateIssueDate { get; set; }

        public string CertificateIssuedBy { get; set; }

        public string CertificateCategories { get; set; }

        public string CertificateSpecialNotes { get; set; }
    }
}
