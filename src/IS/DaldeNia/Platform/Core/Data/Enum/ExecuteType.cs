/*
 * Lists the modes a card can be opened in. Members take implicit values from 0 in order, so
 * inserting one renumbers all that follow.
 */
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
