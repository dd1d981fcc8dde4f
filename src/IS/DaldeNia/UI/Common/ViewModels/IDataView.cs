/*
 * View that also exposes an executable edit form for T.
 */
namespace IS.DaldeNia.UI.Common.ViewModels
{
    public interface IDataView<T> : IView
    {
        IExecutableForm<T> EditForm { get; }
    }
}
