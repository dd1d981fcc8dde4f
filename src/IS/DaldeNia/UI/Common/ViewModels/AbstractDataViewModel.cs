/*
 * Base for list screens. Rows of TItem are read through a lazily created DAO that shares one
 * UnitOfWork, shown in DataCollection, and opened as TModel cards in the view's EditForm. The
 * constructor builds the toolbar and loads the rows; after Add, Edit and Delete the DAO is
 * reloaded and the collection refreshed with the row to keep selected. Commands are rebuilt on
 * every read, and their enabled state comes from the editing mode, the read-only flag and the
 * current inspector's rights. When the list is opened for picking, a double click or Enter raises
 * ExecutionFinished instead of showing the card.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels.Controls;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Модель представления списка: строки TItem, карточка записи TModel.
    /// </summary>
    public abstract class AbstractDataViewModel<TItem, TModel, TDAO, TView> : AbstractViewModel, IAbstractDataViewModel
        where TItem : DomainObject
        where TModel : DomainObject, new()
        where TDAO : AbstractDAO<TItem>
        where TView : IDataView<TModel>
    {
        protected TView _view;
        /// <summary>
        /// One unit of work per list; Client, every GetDAO result and the rights checks use it, and
        /// Dispose releases it.
        /// </summary>
        protected UnitOfWork _context = new UnitOfWork();
        private TDAO _client;

        protected AbstractDataViewModel(TView view)
            : this(DataFormExecuteType.View, view)
        {
        }

        /// <summary>
        /// Field initialisers, including _context, have run before this body. CreateToolBar and
        /// RefreshCollection are virtual, so overrides run here before any derived constructor body
        /// and see derived fields only as their initialisers left them.
        /// </summary>
        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view)
        {
            _view = view;
            // Only DataFormExecuteType.View turns editing off; any other type adds the add, edit
            // and delete buttons.
            IsEditing = executeType != DataFormExecuteType.View;
            Bars = new ObservableCollection<BarModel>();
            DataCollection = new RangeListCollectionView(new List<TItem>());
            CreateToolBar();
            RefreshCollection();
        }

        public ObservableCollection<BarModel> Bars { get; set; }

        public RangeListCollectionView DataCollection { get; private set; }

        public bool IsEditing { get; private set; }

        public bool IsSelecting { get; set; }

        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Mapped onto the collection's current item; a current row that is not a TItem reads as
        /// null.
        /// </summary>
        public virtual TItem SelectedItem
        {
            get { return DataCollection.CurrentItem as TItem; }
            set { DataCollection.MoveCurrentTo(value); }
        }

        protected TDAO Client
        {
            // Created on first use and then kept; the constructor's RefreshCollection already
            // creates it.
            get { return _client ?? (_client = GetDAO<TDAO>()); }
        }

        protected TD GetDAO<TD>()
        {
            // The DAO type needs a public constructor taking the UnitOfWork; otherwise Activator
            // throws MissingMethodException.
            return (TD)Activator.CreateInstance(typeof(TD), _context);
        }

        #region Commands

        protected virtual string AddCaption
        {
            get { return "Добавить"; }
        }

        protected virtual string EditCaption
        {
            get { return "Редактировать"; }
        }

        protected virtual string DeleteCaption
        {
            get { return "Удалить"; }
        }

        public MyCommand AddCommand
        {
            // Each read builds a new command whose enabled state is fixed at that moment. The
            // toolbar built in the constructor keeps the values from construction time, so a later
            // change to IsReadOnly needs CreateToolBar to run again.
            get { return CreateAddCommand(Add, CanChange && UserHasRights("IN")); }
        }

        public MyCommand EditCommand
        {
            // WithSelected makes the command do nothing when no row is current.
            get { return CreateCommand(EditCaption, "edit", WithSelected(Edit), CanChange && UserHasRights("UP")); }
        }

        public MyCommand DeleteCommand
        {
            get { return CreateCommand(DeleteCaption, "delete", WithSelected(AskAndDelete), CanChange && UserHasRights("DL")); }
        }

        public MyCommand ShowCommand
        {
            get { return CreateCommand("Просмотр", "form_green", WithSelected(ShowWithCheck), true); }
        }

        public MyCommand RefreshCommand
        {
            get { return CreateRefreshCommand(RefreshCollection); }
        }

        protected MyCommand CreateAddCommand(Action add, bool canExecute)
        {
            return CreateCommand(AddCaption, "add", add, canExecute);
        }

        protected MyCommand CreateRefreshCommand(Action refresh, bool canExecute = true)
        {
            return CreateCommand("Обновить", "refresh", refresh, canExecute);
        }

        protected MyCommand CreatePrintCommand(Action print, bool canExecute)
        {
            return CreateCommand("Печать", "printer", print, canExecute);
        }

        private static MyCommand CreateCommand(string caption, string icon, Action execute, bool canExecute)
        {
            // Example: icon "add" gives the glyphs /Images/Icons32/add_32.png and
            // /Images/Icons16/add_16.png.
            return new MyCommand(execute, canExecute)
            {
                Caption = caption,
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/" + icon + "_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/" + icon + "_16.png")
            };
        }

        private bool CanChange
        {
            // Change commands also need the matching right on top of this.
            get { return IsEditing && !IsReadOnly; }
        }

        private Action WithSelected(Action action)
        {
            return () =>
            {
                if (SelectedItem != null)
                {
                    action();
                }
            };
        }

        protected bool UserHasRights(string code)
        {
            return UserHasRights<TModel>(code);
        }

        protected bool UserHasRights<TEntity>(string code)
        {
            // Rights match on the entity's class name, the current inspector and the code. For
            // UserHasRights(code) the entity is TModel, so the card type decides, not the row
            // type.
            var objectName = typeof(TEntity).Name;
            return _context.DbSet<InspectorRight>()
                .Any(x => x.Inspector.Id == Current.Inspector_Id && x.ObjectName == objectName && x.Code == code);
        }

        #endregion

        /// <summary>
        /// Операцию меняет только инспекция, которая её выполнила.
        /// </summary>
        protected bool CheckCanEdit(object item)
        {
            string otherInspectorate = null;
            var operation = item as Operation;
            // Example: an operation done by an inspector of another inspectorate sets the name and
            // blocks the change, while an operation without an inspector passes.
            if (operation != null && operation.Inspector != null && operation.Inspector.Inspectorate.Id != Current.Inspectorate_Id)
            {
                otherInspectorate = operation.Inspector.Inspectorate.Name;
            }
            var view = item as CertificateIssueView;
            // If an item matched both checks, this name would be the one shown.
            if (view != null && view.Inspectorate_Id != Current.Inspectorate_Id)
            {
                otherInspectorate = view.InspectorateName;
            }
            if (otherInspectorate == null)
            {
                return true;
            }
            _view.ShowMessage("Операция выполнена в другой инспекции (" + otherInspectorate + "). Изменять её нельзя.",
                MessageBoxButton.OK, MessageBoxImage.Warning);
            return false;
        }

        /// <summary>
        /// Показать можно только существующую запись.
        /// </summary>
        protected bool CheckCanShow(object item)
        {
            if (item == null)
            {
                _view.ShowMessage("Запись отсутствует", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Оплаченные действия выбранной операции удаляются вместе с ней, если пользователь согласен.
        /// </summary>
        protected bool CheckCanDeletePaymentDocument()
        {
            var operation = SelectedItem as Operation;
            // No question is asked when the selection is not an Operation or has no paid actions.
            return operation == null || operation.PaidAction.Count == 0
                || _view.ShowMessage("К операции привязаны платные действия. Удалить их вместе с операцией?",
                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        protected virtual void CreateToolBar()
        {
            // Clearing first lets overrides call this again to rebuild the bar without duplicates.
            Bars.Clear();
            var bar = new BarModel();
            // A read-only list gets only Show and Refresh.
            if (IsEditing)
            {
                bar.Commands.Add(AddCommand);
                bar.Commands.Add(EditCommand);
                bar.Commands.Add(DeleteCommand);
            }
            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);
            Bars.Add(bar);
        }

        /// <summary>
        /// Extra values passed unchanged to every EditForm.Execute call; the default is null.
        /// </summary>
        protected virtual object[] EditFormProperties
        {
            get { return null; }
        }

        protected void RefreshCollection()
        {
            // The current row is handed on with the fresh rows so that the selection can be kept.
            RefreshCollection(DataCollection.CurrentItem as TItem);
        }

        protected virtual void RefreshCollection(TItem item)
        {
            // Callers that changed data call Client.Load() before this.
            CollectionHelper.Refresh(DataCollection, Client.GetAll(), item);
        }

        /// <summary>
        /// Receives the saved card record. The base casts it to TItem, which gives null when rows
        /// and cards are different types, and in that case null is passed on.
        /// </summary>
        protected virtual void RefreshCollectionById(DomainObject item)
        {
            RefreshCollection(item as TItem);
        }

        /// <summary>
        /// Callback for the edit form after a save: reloads the DAO, then refreshes with the saved
        /// record.
        /// </summary>
        private void ReloadAndSelect(TModel item)
        {
            Client.Load();
            RefreshCollectionById(item);
        }

        protected virtual void Add()
        {
            _view.EditForm.Execute(ExecuteType.Add, null, ReloadAndSelect, EditFormProperties);
        }

        protected virtual void Edit()
        {
            // Only the Id is sent. The edit view model sees a non-zero Id and reloads the record
            // itself, so Id 42 leads to Client.GetById(42).
            _view.EditForm.Execute(ExecuteType.Edit, new TModel { Id = SelectedItem.Id }, ReloadAndSelect, EditFormProperties);
        }

        protected virtual void Show()
        {
            // There is no callback because viewing changes nothing, so the list is not refreshed.
            _view.EditForm.Execute(ExecuteType.Show, new TModel { Id = SelectedItem.Id }, null, EditFormProperties);
        }

        /// <summary>
        /// Override point for checks before showing; the base shows without any.
        /// </summary>
        protected virtual void ShowWithCheck()
        {
            Show();
        }

        protected virtual void AskAndDelete()
        {
            if (_view.ShowMessage("Удалить выбранную запись?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                Delete();
            }
        }

        protected virtual void Delete()
        {
            // SelectedItem is still the deleted row when RefreshCollection runs, so it is passed
            // on as the row to keep.
            Client.DeleteAndCommit(SelectedItem);
            Client.Load();
            RefreshCollection();
        }

        /// <summary>
        /// Запись выбрана (список открыт для выбора).
        /// </summary>
        public event Action<TModel> ExecutionFinished;

        public void RaiseExecutionFinishedEvent(TModel item)
        {
            // Null when nothing has subscribed; the check avoids a NullReferenceException.
            if (ExecutionFinished != null)
            {
                ExecutionFinished(item);
            }
        }

        /// <summary>
        /// Двойной щелчок выбирает запись, если список открыт для выбора, иначе показывает её.
        /// </summary>
        public virtual void DataGridDoubleClick()
        {
            if (IsSelecting)
            {
                // The row is cast to TModel, which gives null when TItem is not a TModel.
                RaiseExecutionFinishedEvent(SelectedItem as TModel);
            }
            else
            {
                // Same guard as the Show command: nothing happens when no row is current.
                WithSelected(ShowWithCheck)();
            }
        }

        public virtual void KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the grid does what a double click does.
            if (e.KeyCode == Keys.Enter)
            {
                DataGridDoubleClick();
            }
        }

        public override void Dispose()
        {
            // Releases the unit of work shared by Client, every GetDAO result and the rights
            // checks.
            _context.Dispose();
        }
    }

    /// <summary>
    /// Модель представления списка, строки которого и есть записи карточки.
    /// </summary>
    public abstract class AbstractDataViewModel<T, TDAO, TView> : AbstractDataViewModel<T, T, TDAO, TView>
        where T : DomainObject, new()
        where TDAO : AbstractDAO<T>
        where TView : IDataView<T>
    {
        /// <summary>
        /// Rows and card records are the same type here, so the row-to-card casts in the base
        /// succeed.
        /// </summary>
        protected AbstractDataViewModel(DataFormExecuteType executeType, TView view)
            : base(executeType, view)
        {
        }
    }
}
