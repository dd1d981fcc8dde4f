/*
 * Base for view models that list one person's operations on a person-card tab. It opens in Edit
 * mode and keeps the person's Id for subclasses. Its checks run before an operation and report
 * through the view. An active guard control stops the operation outright, while unpaid fines or a
 * paid GIS GMP charge leave the choice to the user. CheckGuardControlByPerson returns true when
 * the operation is stopped; the other two checks return true when it may continue.
 */
using System;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.AdministrativeViolation;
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
        /// <summary>
        /// Null when built without a person; CheckPersonViolations needs a value whenever the
        /// CheckFine setting is on.
        /// </summary>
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
            // A control is active when today is within StartDate..EndDate inclusive, and a null
            // EndDate means open-ended: with start on the 1st and end on the 10th, the 10th still
            // blocks but the 11th does not.
            var control = _context.DbSet<GuardControl>()
                .FirstOrDefault(x => x.Person_Id == personId && x.StartDate <= today && (x.EndDate == null || x.EndDate >= today));
            if (control == null)
            {
                return false;
            }
            _view.ShowMessage("Лицо находится на контроле: " + control.Reason + ". Операции с ним запрещены.", MessageBoxButton.OK, MessageBoxImage.Stop);
            return true;
        }

        /// <summary>
        /// Неоплаченные штрафы лица (если их проверка включена): операция продолжается, только если
        /// пользователь согласен. false - операция остановлена.
        /// </summary>
        protected bool CheckPersonViolations()
        {
            if (!ClientOptionManager.CheckFine)
            {
                return true;
            }
            var violations = new AdministrativeViolationDAO(_context).CheckPersonViolations(_person_Id.Value);
            // A null or empty text means no unpaid fines; otherwise any answer except No lets the
            // operation continue.
            return string.IsNullOrEmpty(violations)
                || _view.ShowMessage(violations + "\r\nПродолжить?", MessageBoxButton.YesNo, MessageBoxImage.Exclamation) != MessageBoxResult.No;
        }

        /// <summary>
        /// Оплаченное начисление ГИС ГМП по выбранной операции: откат только с согласия пользователя.
        /// </summary>
        protected bool CheckGISGMPChargeReference()
        {
            // With nothing selected, Id 0 is looked up.
            var operationId = SelectedItem == null ? 0 : SelectedItem.Id;
            var charge = _context.DbSet<GISGMPChargeView>().FirstOrDefault(x => x.Operation_Id == operationId && x.IsPaid);
            // Unlike the fine check, only an explicit Yes continues here.
            return charge == null
                || _view.ShowMessage("По операции оплачено начисление ГИС ГМП (УИН " + charge.Uin + "). Продолжить?",
                    MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes;
        }
    }
}
