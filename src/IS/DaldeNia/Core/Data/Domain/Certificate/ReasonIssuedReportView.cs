namespace IS.DaldeNia.Core.Data.Domain.Certificate
{
    /// <summary>
    /// Строка отчёта о причинах выдачи удостоверений.
    /// </summary>
    public class ReasonIssuedReportView
    {
        public string ReasonIssued { get; set; }

        public int CertificateCount { get; set; }
    }
}
