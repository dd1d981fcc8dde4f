namespace IS.DaldeNia.Platform.DAL.Common.Consts
{
    /// <summary>
    /// Шаблоны дизайнера отчётов (файлы в папке шаблонов отчётов).
    /// </summary>
    public static class ReportingPrintTypeConsts
    {
        public const string PrintCertificateNew = "PrintCertificateNew.repx";

        public const string PrintTempCertificateNew = "PrintTempCertificateNew.repx";

        public const string PrintTimeResolutionNew = "PrintTimeResolutionNew.repx";
    }
}
