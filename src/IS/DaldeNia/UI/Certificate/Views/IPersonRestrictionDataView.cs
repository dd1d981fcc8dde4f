using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.Views
{
    /// <summary>
    /// Представляет интерфейс для взаимодействия с формой просмотра информации о персональных ограничениях.
    /// </summary>
    public interface IPersonRestrictionDataView : IDataView<UnitedPersonRestrictionView>
    {
        /// <summary>
        /// Получает форму.
        /// </summary>
        /// <typeparam name="T">Тип формы.</typeparam>
        /// <returns>Форма.</returns>
        IExecutableForm<T> GetShowForm<T>();
    }
}
