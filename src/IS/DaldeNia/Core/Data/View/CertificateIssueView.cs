using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data.View
{
    /// <summary>
    /// Удостоверение лица, как его показывают вкладка лица и справки.
    /// </summary>
    public class CertificateIssueView : DomainObject
    {
        public string Type { get; set; }

        public string Serie { get; set; }

        public int? Number { get; set; }

        public DateTime? DateIssued { get; set; }

        public DateTime? EndDate { get; set; }

        public bool IsInvalid { get; set; }

        public string Categories { get; set; }

        public string SpecialNotes { get; set; }

        public string OperationName { get; set; }
    }
}
