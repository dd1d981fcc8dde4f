/*
 * Names four blank type ids as constants. Because they are const, their values are copied into
 * calling assemblies, which must be rebuilt if a value changes.
 */
namespace IS.DaldeNia.Platform.Core.Data.Consts
{
    /// <summary>
    /// Виды бланков строгой отчётности (OperationSpecialDocument.SpecialDocumentType_Id).
    /// </summary>
    public static class PlatformSpecialDocumentTypeConsts
    {
        public const long Certificate = 1;

        public const long TempCertificateIssueOperation = 2;

        public const long TimeResolution = 3;

        public const long LaminatingBag = 4;
    }
}
