namespace IS.DaldeNia.Platform.Core.Data.Enum
{
    /// <summary>
    /// Режим открытия карточки.
    /// </summary>
    public enum ExecuteType
    {
        Add,
        AddCommand,
        Create,

        /// <summary>
        /// Новая операция; то же, что Create.
        /// </summary>
        Insert = Create,
        InsertManager,
        Edit,
        Update,
        Delete,
        Show,
        View,
        UserView,
        Load,
        EPGU,
        DEPRIVED_INFO,
        NewDocument
    }
}
