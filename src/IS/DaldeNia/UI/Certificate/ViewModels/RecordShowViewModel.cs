/*
 * Shows a record of any domain type, loaded through its DAO, in a card opened only for viewing.
 */
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// Карточка записи другого модуля, открытая только для просмотра.
    /// </summary>
    public class RecordShowViewModel<T, TDAO> : AbstractEditViewModel<T, TDAO, IEditView>
        where T : DomainObject, new()
        where TDAO : AbstractDAO<T>
    {
        /// <summary>
        /// The execute type is always View; callers cannot choose another.
        /// </summary>
        public RecordShowViewModel(T item, IEditView view)
            : base(ExecuteType.View, item, view)
        {
        }
    }
}
