namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Список операций лица (вкладка карточки лица).
    /// </summary>
    public interface IOperationDataView<T> : IDataView<T>
    {
    }
}
