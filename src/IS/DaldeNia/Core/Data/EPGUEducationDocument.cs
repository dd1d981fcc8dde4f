using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Документ об обучении, указанный в заявлении о выдаче удостоверения с портала госуслуг.
    /// </summary>
    public class EPGUEducationDocument : DomainObject
    {
        public string EducationDocumentType { get; set; }

        public string Number { get; set; }

        public string Issued { get; set; }

        public DateTime? IssueDate { get; set; }

        public string Categories { get; set; }

        public string Qualifications { get; set; }
    }
}
