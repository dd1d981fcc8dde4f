namespace IS.DaldeNia.Core.Data.Consts.Certificate
{
    /// <summary>
    /// Вид удостоверения. Разные имена одного вида означают одно значение.
    /// </summary>
    public enum TypeCertificate
    {
        /// <summary>
        /// Удостоверение тракториста-машиниста (операция 19).
        /// </summary>
        Certificate = 1,
        Udostoverenie = Certificate,
        First = Certificate,
        ASDPL = Certificate,
        RegCertificate = Certificate,
        TractorDrivers = Certificate,

        /// <summary>
        /// Временное удостоверение (операция 18).
        /// </summary>
        TempCertificate = 2,
        Temp = TempCertificate,
        TempASDPL = TempCertificate,
        RegExtract = TempCertificate,
        Drivers = TempCertificate,

        /// <summary>
        /// Удостоверения прежних образцов.
        /// </summary>
        TypeA = 3,
        TypeA_B = 4
    }
}
