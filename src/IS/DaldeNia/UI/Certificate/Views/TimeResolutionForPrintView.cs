/*
 * Holds plain fields for printing a time resolution: the person's name and birth data, one field
 * per category, the issuing inspectorate and date, and the certificate's series, number and region
 * code.
 */
using System;

namespace IS.DaldeNia.UI.Certificate.Views
{
    public class TimeResolutionForPrintView
    {
        public int CodeRegion;
        public string Surname;
        public string Name;
        public string MiddleName;
        public DateTime? BirthDate;
        public string BirthPlace;
        public string AI;
        public string AII;
        public string AIII;
        public string AIV;
        public string B;
        public string C;
        public string D;
        public string F;
        public string E;
        public string Inspectorate;
        public DateTime? IssueDate;
        public string SerieCertificate;
        public int NumberCertificate;
        public int CodeRegionCertificate;
    }
}
