using System.Collections.ObjectModel;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Документы операции, которые показывает и правит карточка операции.
    /// </summary>
    public class DocumentObservableCollection<T> : ObservableCollection<T>
    {
    }
}
