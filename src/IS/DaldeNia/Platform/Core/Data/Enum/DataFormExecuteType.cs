namespace IS.DaldeNia.Platform.Core.Data.Enum
{
    /// <summary>
    /// Режим открытия списка.
    /// </summary>
    public enum DataFormExecuteType
    {
        View,
        Edit,
        NewDocument
    }
}
