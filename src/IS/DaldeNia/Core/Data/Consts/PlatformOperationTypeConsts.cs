namespace IS.DaldeNia.Core.Data.Consts
{
    /// <summary>
    /// Виды операций (Operation.OperationType_Id), которые код называет по имени.
    /// </summary>
    public static class PlatformOperationTypeConsts
    {
        public const long TimeResolusion = 25;
    }
}
