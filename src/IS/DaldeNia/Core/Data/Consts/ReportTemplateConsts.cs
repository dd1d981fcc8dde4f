/*
 * Names the Excel report templates. Every value is a .tsv file name that must match its template
 * file exactly.
 */
namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Шаблоны книг Excel (файлы в папке шаблонов Excel).
    /// </summary>
    public static class ReportTemplateConsts
    {
        public const string RegisterCertificate = "RegisterCertificate.tsv";

        public const string RegisterTempCertificate = "RegisterTempCertificate.tsv";

        public const string RegisterTimeResolution = "RegisterTimeResolution.tsv";

        public const string PrintProtocol = "PrintProtocol.tsv";

        public const string ReportCertificateByReasonIssued = "ReportCertificateByReasonIssued.tsv";
    }
}
