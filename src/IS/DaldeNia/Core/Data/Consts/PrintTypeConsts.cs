/*
 * Names the print templates so callers use a constant instead of a literal. Every value except
 * UnsupportedOpenOffice is a file name with its extension. UnsupportedOpenOffice is user-facing
 * message text. Each file-name value must equal the template's actual file name exactly, extension
 * included.
 */
namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Шаблоны Word (файлы в папке шаблонов Word) и сообщение о печати в OpenOffice.
    /// </summary>
    public static class PrintTypeConsts
    {
        /// <summary>
        /// PrintCertificateNew, PrintTempCertificateNew and PrintTimeResolutionNew are three
        /// distinct files, one per document kind.
        /// </summary>
        public const string PrintCertificateNew = "PrintCertificateNew.txt";

        public const string PrintTempCertificateNew = "PrintTempCertificateNew.txt";

        public const string PrintTimeResolutionNew = "PrintTimeResolutionNew.txt";

        /// <summary>
        /// Заключение о выдаче удостоверения, временного удостоверения или временного разрешения.
        /// </summary>
        public const string Print76Certificate = "Print76Certificate.txt";

        public const string PrintDeprivationNotificationPerson = "PrintDeprivationNotificationPerson.txt";

        public const string PrintDeprivationNotificationGibdd = "PrintDeprivationNotificationGibdd.txt";

        /// <summary>
        /// The declaration templates differ only by name suffix, so check the exact constant when
        /// switching between them.
        /// </summary>
        public const string PrintDeclarationDeprivationCertificate = "PrintDeclarationDeprivationCertificate.txt";

        public const string PrintDeclarationOnCertificate = "PrintDeclarationOnCertificate.txt";

        public const string PrintDeclarationOnCertificateDaldenor = "PrintDeclarationOnCertificateDaldenor.txt";

        public const string PrintStatementCertificateSecond = "PrintStatementCertificateSecond.txt";

        public const string PrintDeclarationOnCertificateThirdIssue = "PrintDeclarationOnCertificateThirdIssue.txt";

        public const string PrintDeclarationOnCertificateThirdChange = "PrintDeclarationOnCertificateThirdChange.txt";

        public const string PrintEducationDocument = "PrintEducationDocument.txt";

        public const string PrintPersonCardTempCertificate = "PrintPersonCardTempCertificate.txt";

        public const string PrintPersonCard = "PrintPersonCard.txt";

        public const string PrintInquiryCertificate = "PrintInquiryCertificate.txt";

        /// <summary>
        /// Снимок экрана карточки.
        /// </summary>
        public const string PrintInfoScreenshot = "PrintInfoScreenshot.txt";

        /// <summary>
        /// Russian message text, not a file name; do not pass it where a template name is expected.
        /// </summary>
        public const string UnsupportedOpenOffice = "В OpenOffice данный отчет не поддерживается.";
    }
}
