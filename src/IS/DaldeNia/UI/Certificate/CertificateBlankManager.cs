/*
 * Sends each print request to one of two printers, chosen by templatesType. The exact string "0"
 * picks CertificateBlankReportingManager, which receives only the item. Any other value, null
 * included, picks CertificateBlankWordManager, which also gets the region code and the template
 * type.
 */
using IS.DaldeNia.UI.Certificate.Views;

namespace IS.DaldeNia.UI.Certificate
{
    public static class CertificateBlankManager
    {
        /// <summary>
        /// removeCommas reaches only the Word path; when templatesType is "0" it is ignored.
        /// </summary>
        public static void PrintCertificate(CertificateForPrintView item, byte regionCode, bool removeCommas, string templatesType)
        {
            // The comparison is exact, with no trimming, so " 0" or "00" goes to the Word branch.
            if (templatesType == "0")
                CertificateBlankReportingManager.PrintCertificate(item);
            else
                CertificateBlankWordManager.PrintCertificate(item, regionCode, removeCommas, templatesType);
        }

        public static void PrintTempCertificate(CertificateForPrintView item, byte regionCode, string templatesType)
        {
            if (templatesType == "0")
                CertificateBlankReportingManager.PrintTempCertificate(item);
            else
                CertificateBlankWordManager.PrintTempCertificate(item, regionCode, templatesType);
        }

        public static void PrintTimeResolution(TimeResolutionForPrintView item, byte regionCode, string templatesType)
        {
            if (templatesType == "0")
                CertificateBlankReportingManager.PrintTimeResolution(item);
            else
                CertificateBlankWordManager.PrintTimeResolution(item, regionCode, templatesType);
        }
    }
}
