/*
 * Base for view models that list an inspectorate's operations over a period. From that list the
 * user can open an operation's owner, edit the operation or print. The rows come from the DAO's
 * register query for the StartDate–EndDate range and Current.Inspectorate_Id, and FindCommand
 * reruns that query after the dates change. The toolbar is a single bar whose commands call
 * ShowPerson, the inherited edit command and the subclass's Print.
 */
using System;
using System.Windows.Input;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Реестр операций инспекции за период: владелец, карточка операции, печать.
    /// </summary>
    public abstract class AbstractRegisterDataViewModel<TItem, TModel, TDAO, TView> : AbstractDataViewModel<TItem, TModel, TDAO, TView>
        where TItem : DomainObject
        where TModel : Operation, new()
        where TDAO : AbstractDAO<TItem>, IRegisterDAO<TItem>
        where TView : IDataView<TModel>
    {
        protected AbstractRegisterDataViewModel(DataFormExecuteType executeType, TView view)
            : base(executeType, view)
        {
        }

        /// <summary>
        /// Both defaults are taken when the object is built: the period starts on 1 January of the
        /// current year and ends at construction time.
        /// </summary>
        public DateTime StartDate { get; set; } = new DateTime(DateTime.Now.Year, 1, 1);

        public DateTime EndDate { get; set; } = DateTime.Now;

        public ICommand FindCommand
        {
            // Each read creates a new command, and executing it reruns RefreshCollection with the
            // current dates.
            get { return new RelayCommand(RefreshCollection); }
        }

        /// <summary>
        /// Вкладка карточки лица, на которой открывается владелец.
        /// </summary>
        protected abstract PersonOperationPage OperationType { get; }

        protected abstract void Print();

        protected override void RefreshCollection(TItem item)
        {
            // The register is queried for the whole period each time.
            CollectionHelper.Refresh(DataCollection, Client.GetRegister(StartDate, EndDate, Current.Inspectorate_Id), item);
        }

        private void ShowPerson()
        {
            if (SelectedItem != null)
            {
                // The list row and the operation share the same Id, so the full operation is
                // loaded from the session to reach its owner.
                var operation = _context.Session.Get<TModel>(SelectedItem.Id);
                // Person_Id.Value throws when the operation has no owner, so every listed
                // operation must have one.
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(operation.Person_Id.Value), OperationType);
            }
        }

        protected override void CreateToolBar()
        {
            // Clearing first lets repeated calls rebuild the toolbar without duplicating bars.
            Bars.Clear();
            var bar = new BarModel();
            bar.Commands.Add(new MyParentCommand(MyParentCommandType.Group, ShowPerson) { Caption = "Показать данные о владельце" });
            // The edit button appears only in editing mode, and commands show in the order they
            // are added.
            if (IsEditing)
            {
                bar.Commands.Add(EditCommand);
            }
            bar.Commands.Add(CreatePrintCommand(Print, true));
            Bars.Add(bar);
        }
    }
}
