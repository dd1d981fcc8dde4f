/*
 * Holds a certificate record from the FGIS USMT registry that was issued in another region. Its
 * name, passport and certificate fields are all text. So CertificateNumber does not compare
 * directly with the int? numbers of local operations.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Удостоверение из реестра ФГИС УСМТ, выданное в другом регионе.
    /// </summary>
    public class USMTCommonCertificateOperationView : DomainObject
    {
        public string Surname { get; set; }

        public string Firstname { get; set; }

        public string Middlename { get; set; }

        public DateTime? BirthDate { get; set; }

        public string PassportSerie { get; set; }

        public string PassportNumber { get; set; }

        public string CertificateSerie { get; set; }

        public string CertificateNumber { get; set; }

        public string Categories { get; set; }

        public DateTime? IssueDate { get; set; }

        public string RegionName { get; set; }
    }
}
