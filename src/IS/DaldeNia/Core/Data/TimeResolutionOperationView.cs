/*
 * One row of the temporary permit register, already flattened for display. Categories and
 * serie-number are ready-made strings.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Строка реестра временных разрешений.
    /// </summary>
    public class TimeResolutionOperationView : DomainObject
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

        /// <summary>
        /// Person_Id links to the person record, while PersonNumber is the registry number, as in
        /// Person.Number. Both are nullable.
        /// </summary>
        public long? Person_Id { get; set; }

        public long? PersonNumber { get; set; }

        /// <summary>
        /// DateIssued sits beside OperationDate, and both are nullable; do not assume one mirrors
        /// the other.
        /// </summary>
        public DateTime? DateIssued { get; set; }

        public DateTime? EndDate { get; set; }

        public long? Inspectorate_Id { get; set; }
    }
}
