namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Вид ограничения лица.
    /// </summary>
    public enum RestrictionType
    {
        Deprivation,
        GuardControl,
        Limitation
    }
}
