namespace IS.DaldeNia.UI.Certificate.Views
{
    /// <summary>
    /// Представляет интерфейс для обновления вкладок формы просмотра/редактирования данных о физ. лице.
    /// </summary>
    public interface IPersonViewModel
    {
        /// <summary>
        /// Обновляет заголовок вкладки
        /// </summary>
        void UpdateTabLabel();
    }
}
