/*
 * Records the issue of a temporary driving permit. It derives from Operation directly, not from
 * CommonCertificateOperation. So it has no Set, raises no PropertyChanged and offers no
 * CategoriesString, although it holds the same nine category flags. The serie and number use
 * different property names here.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Выдача временного разрешения на право управления.
    /// </summary>
    public class TimeResolutionIssueOperation : Operation
    {
        public string SerieCertificate { get; set; }

        public int? NumberCertificate { get; set; }

        public DateTime? EndDate { get; set; }

        public bool AI { get; set; }

        public bool AII { get; set; }

        public bool AIII { get; set; }

        public bool AIV { get; set; }

        public bool B { get; set; }

        public bool C { get; set; }

        public bool D { get; set; }

        public bool E { get; set; }

        public bool F { get; set; }

        public string ReasonIssued { get; set; }

        public string SpecialNotes { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Заявление с портала госуслуг.
        /// </summary>
        public string EPGUStatement_Id { get; set; }
    }
}
