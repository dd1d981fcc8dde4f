using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Stealing.Views
{
    public interface IGibddDeprivationDataView : IDataView<GibddDeprivation>
    {
        /// <summary>
        /// Файл таблицы для импорта; null, если он не выбран.
        /// </summary>
        string GetImportPath();
    }
}
