namespace IS.DaldeNia.Core.Data.Consts.Certificate
{
    /// <summary>
    /// Вид удостоверения.
    /// </summary>
    public enum TypeCertificate
    {
        /// <summary>
        /// Удостоверение тракториста-машиниста (операция 19).
        /// </summary>
        Certificate = 1,

        /// <summary>
        /// Временное удостоверение (операция 18).
        /// </summary>
        TempCertificate = 2,

        /// <summary>
        /// Удостоверения прежних образцов.
        /// </summary>
        TypeA = 3,
        TypeA_B = 4
    }
}
