/*
 * A flat set of fields filled in for printing a certificate: the holder's name, birth data and
 * three address lines, the issuing details, one field per category, and the series and number. Two
 * computed properties join these into display strings.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.Certificate.Views
{
    public class CertificateForPrintView
    {
        public int CodeRegion1;
        public string Surname;
        public string Name;
        public string MiddleName;
        public DateTime? BirthDate;
        public string BirthPlace;
        public string AdressLive1;
        public string AdressLive2;
        public string AdressLive3;
        public string Inspectorate;
        public DateTime? IssueDate;
        public DateTime? BeforeDate;
        public DateTime? StartDate;
        public string Inspector;
        public string AI;
        public string AII;
        public string AIII;
        public string AIV;
        public string B;
        public string C;
        public string D;
        public string F;
        public string E;
        public string SpecialNote;
        public int CodeRegion2;
        public string SerieCertificate;
        public int NumberCertificate;
        public Photocopy OwnerSign;

        public string CategoriesString
        {
            get
            {
                var categories = new List<string> {AI, AII, AIII, AIV, B, C, D, F, E};

                // Categories equal to "***" are left out and the rest are joined with ", " in the
                // fixed order AI to E. For example, AI "A1" and B "B" with all others "***" gives
                // "A1, B". Every category must be non-null, because Equals is called on each one.
                return string.Join(", ", categories.Where(x => !x.Equals("***")));
            }
        }

        public string PersonFullName
        {
            // Null parts format as empty text, so a missing middle name leaves a trailing space.
            get { return string.Format("{0} {1} {2}", Surname,Name,MiddleName); }
        }
    }
}
