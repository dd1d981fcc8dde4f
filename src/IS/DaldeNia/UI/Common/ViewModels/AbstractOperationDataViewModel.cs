using System;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Операции одного лица (вкладка карточки лица).
    /// </summary>
    public abstract class AbstractOperationDataViewModel<T, TDAO, TView> : AbstractDataViewModel<T, TDAO, TView>
        where T : Operation, new()
        where TDAO : AbstractDAO<T>
        where TView : IDataView<T>
    {
        protected long? _person_Id;

        protected AbstractOperationDataViewModel(TView view, PersonView person)
            : base(DataFormExecuteType.Edit, view)
        {
            _person_Id = person == null ? (long?)null : person.Id;
        }

        /// <summary>
        /// Лицо на контроле: операции с ним запрещены. true - операция остановлена.
        /// </summary>
        protected bool CheckGuardControlByPerson(long personId)
        {
            var today = DateTime.Today;
            var control = _context.DbSet<GuardControl>()
                .FirstOrDefault(x => x.Person_Id == personId && x.StartDate <= today && (x.EndDate == null || x.EndDate >= today));
            if (control == null)
            {
                return false;
            }
            _view.ShowMessage("Лицо находится на контроле: " + control.Reason + ". Операции с ним запрещены.", MessageBoxButton.OK, MessageBoxImage.Stop);
            return true;
        }
    }
}
