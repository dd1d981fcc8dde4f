using System;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Выдача (замена) временного удостоверения.
    /// </summary>
    public class TempCertificateIssueOperation : CommonCertificateOperation
    {
        public DateTime? StartDate { get; set; }
    }
}
