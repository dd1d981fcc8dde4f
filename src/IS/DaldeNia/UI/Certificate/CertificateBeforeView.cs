/*
 * Holds one earlier certificate's series, number, issuer, optional issue date and category text as
 * settable properties. The constructors only copy their arguments and apply no checks or defaults.
 */
using System;

namespace IS.DaldeNia.UI.Certificate
{
    public class CertificateBeforeView
    {
        public string Serie { get; set; }

        public int Number { get; set; }

        public string Issued { get; set; }

        /// <summary>
        /// Nullable, so a certificate with no issue date can still be held.
        /// </summary>
        public DateTime? DateIssued { get; set; }

        public string Categories { get; set; }

        public CertificateBeforeView()
        {
        }

        /// <summary>
        /// Leaves Categories null; use the five-argument overload when categories are known.
        /// </summary>
        public CertificateBeforeView(string serie, int number, string issued, DateTime? dateIssued)
        {
            this.Serie = serie;
            this.Number = number;
            this.Issued = issued;
            this.DateIssued = dateIssued;
        }

        public CertificateBeforeView(string serie, int number, string issued, DateTime? dateIssued, string categories)
        {
            this.Serie = serie;
            this.Number = number;
            this.Issued = issued;
            this.DateIssued = dateIssued;
            this.Categories = categories;
        }
    }
}
