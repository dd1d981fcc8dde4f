/*
 * Backs the temporary-permit page of a person's dialog. It holds the person's active permit in
 * TimeResolution and the earlier permits in ArchiveCertificateCollection, and gives each its own
 * toolbar. RefreshDataForm is the shared reload step: it fetches the active permit by person
 * number, reloads the archive when an active permit exists, and rebuilds SelectedItem from the
 * active permit. Each add, edit, view and delete action opens the edit form with a reload
 * callback, or calls the client and then reloads, so both lists follow every change. Archive
 * actions work on the collection's current item, which ArchiveItem turns into an operation.
 */
namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.DAL.Certificate;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.Platform.Common;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using IS.DaldeNia.UI.Common.ViewModels.Controls;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel.Composition;
    using System.Windows;

    /// <summary>
    ///     A class that represents a time resolution page for person dialog window.
    /// </summary>
    public class TimeResolutionIssueOperationDataViewModel : AbstractOperationDataViewModel<TimeResolutionIssueOperation, TimeResolutionIssueOperationDAO, IDataView<TimeResolutionIssueOperation>>
    {
        #region Fields

        /// <summary>
        /// Assigned last in the constructor. The action methods use it to show messages and to open
        /// the edit form.
        /// </summary>
        private IDataView<TimeResolutionIssueOperation> _view;

        /// <summary>
        /// The person whose permits are shown. Its Id goes to the add and edit forms, and its
        /// Number is the key for loading the active permit and the archive.
        /// </summary>
        private PersonView _person;

        /// <summary>
        /// Backing field for TimeResolution. It is null when the client returns no active permit
        /// for the person.
        /// </summary>
        private TimeResolutionOperationView _timeResolution;

        /// <summary>
        /// Set only by RefreshDataForm from the active permit, never from a grid selection. It
        /// stays null when there is no active permit.
        /// </summary>
        private TimeResolutionIssueOperation _selectedItem;

        #endregion Fields

        #region Depdency properties

        /// <summary>
        ///     Идентификатор свойства <see cref="ArchiveBar" />
        /// </summary>
        public static readonly DependencyProperty ArchiveBarsProperty =
            DependencyProperty.Register("ArchiveBars", typeof(ObservableCollection<BarModel>), typeof(TimeResolutionIssueOperationDataViewModel),
                new PropertyMetadata(null));

        #endregion Depdency properties

        #region Overrides

        #region override caption

        /// <summary>
        /// Captions for the shared add, delete and edit commands. Here delete rolls back the
        /// current permit rather than removing an archive row.
        /// </summary>
        protected override string AddCaption
        {
            get { return "Выдать временное разрешение"; }
        }

        protected override string DeleteCaption
        {
            get { return "Откатить временное разрешение"; }
        }

        protected override string EditCaption
        {
            get { return "Корректировка текущего временного разрешения"; }
        }

        #endregion override caption

        /// <summary>
        /// Поля для передачи на форму добавления и корректировки
        /// </summary>
        protected override object[] EditFormProperties
        {
            get
            {
                // The add and edit forms get the person id plus true. The view forms and archive
                // forms get the whole person object plus false.
                return new object[] { _person.Id, true };
            }
        }

        /// <summary>
        ///     Действие кнопки Show
        /// </summary>
        protected override void Show()
        {
            // The right to view is checked against the active permit before the archive row is
            // looked at.
            if (!CheckCanShow(TimeResolution))
            {
                return;
            }
            if ((TimeResolutionOperationView)ArchiveCertificateCollection.CurrentItem != null)
            {
                // The form gets a bare operation carrying only the archive row's Id. Its callback
                // reloads both the active permit and the archive.
                this._view.EditForm.Execute(ExecuteType.UserView, new TimeResolutionIssueOperation()
                {
                    Id = ((TimeResolutionOperationView)ArchiveCertificateCollection.CurrentItem).Id,
                },
                result =>
                {
                    RefreshDataForm();
                },
               new object[] { this._person, false });
            }
            else
            {
                this._view.ShowMessage("Не выбрана запись из архива", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Показ с проверкой наличия выбранной записи
        /// </summary>
        protected override void ShowWithCheck()
        {
            // SelectedItem is non-null only while an active permit is loaded, so Show runs only in
            // that case.
            if (this.SelectedItem != null)
            {
                this.Show();
            }
        }

        /// <summary>
        /// Returns the field built by RefreshDataForm from the active permit, so Delete and Edit
        /// always act on the active record.
        /// </summary>
        public override TimeResolutionIssueOperation SelectedItem
        {
            get
            {
                return _selectedItem;
            }
        }

        #region Toolbar

        /// <summary>
        ///     Команда удаления временного разрешения
        /// </summary>
        private MyParentCommand DeleteArchiveTimeResolutionIssueCommand
        {
            get
            {
                // Each read builds a new command object, carrying the result of the DL rights
                // check made at that moment.
                return new MyParentCommand(MyParentCommandType.ClickOnDevExpressStyle,
                    DeleteArchiveTimeResolutionIssue, this.UserHasRights("DL"))
                {
                    Caption = "Удалить временное разрешение из архива",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/delete2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/delete2_16.png")
                };    
            }
        }

        /// <summary>
        ///     Команда просмотра текущего временного разрешения
        /// </summary>
        private MyParentCommand ShowActiveCommand
        {
            get
            {
                // Unlike the archive edit and delete commands, viewing the active permit is built
                // without a rights argument.
                return new MyParentCommand(MyParentCommandType.ClickOnDevExpressStyle, this.ShowActive)
                {
                    Caption = "Показать",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png")
                };
            }
        }
        
        /// <summary>
        ///     Команда изменения временного разрешения
        /// </summary>
        private MyParentCommand EditArchiveTimeResolutionIssueCommand
        {
            get
            {
                // Built on each read with the result of the UP rights check.
                return new MyParentCommand(MyParentCommandType.ClickOnDevExpressStyle, EditArchiveTimeResolutionIssue,
                    this.UserHasRights("UP"))
                {
                    Caption = "Корректировка архивного временного разрешения",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/replace2_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/replace2_16.png")
                };
            }
        }

        public ObservableCollection<BarModel> ArchiveBar
        {
            get
            {
                // Wraps ArchiveBarsProperty. The constructor sets it to an empty collection before
                // CreateToolArchiveBar adds to it, because adding to a null value would throw.
                return (ObservableCollection<BarModel>)GetValue(ArchiveBarsProperty);
            }
            set { SetValue(ArchiveBarsProperty, value); }
        }

        protected void CreateToolArchiveBar()
        {
            BarModel model = new BarModel();
            this.ArchiveBar.Add(model);
            // Editing and deleting archive rows are offered only when Current.IsMain is false.
            // Show is added in both cases.
            if (!Current.IsMain)
            {
                model.Commands.Add(this.EditArchiveTimeResolutionIssueCommand);
                model.Commands.Add(this.DeleteArchiveTimeResolutionIssueCommand);
            }
            model.Commands.Add(this.ShowCommand);
        }

        protected override void CreateToolBar()
        {
            // The main bar acts on the active permit: add, roll back, edit, view and full refresh.
            BarModel barModel = new BarModel();
            Bars.Add(barModel);
            barModel.Commands.Add(AddActiveCommand);
            barModel.Commands.Add(DeleteCommand);
            barModel.Commands.Add(EditCommand);
            barModel.Commands.Add(ShowActiveCommand);
            barModel.Commands.Add(RefreshAllCommand);
        }

        #endregion Toolbar
        protected override void AskAndDelete()
        {
            // Only ApplicationException is caught and shown as a warning, and any other exception
            // from Delete propagates. Delete itself asks a second question before removing
            // anything.
            if (_view.ShowMessage("Вы действительно хотите откатить текущее удостоверение?",
                        MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
            {
                try
                {
                    Delete();
                    RefreshDataForm();
                }
                catch (ApplicationException ex)
                {
                    _view.ShowMessage("Невозможно удалить запись. " + ExceptionHelper.GetFullMessage(ex),
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Действие двойного клика по строке выделенной для редактирования
        /// </summary>
        public override void DataGridDoubleClick()
        {
            try
            {
                // A double click on a row views the archive record. A NotImplementedException is
                // swallowed, so the click then does nothing.
                this.ShowArchiveTimeResolutionIssue();
            }
            catch (NotImplementedException)
            {
            }
        }

        #endregion Overrides
        /// <summary>
        /// Does nothing, because this page reloads through RefreshDataForm instead of updating
        /// single items.
        /// </summary>
        protected override void RefreshCollection(TimeResolutionIssueOperation item)
        {
        }

        #region Menu

        #region Toolbar

        /// <summary>
        ///     Команда добавления временного разрешения
        /// </summary>
        protected MyCommand AddActiveCommand
        {
            get
            {
                // Built anew on each read and wired to AddActive.
                return this.CreateAddCommand(AddActive, true);
            }
        }

        #endregion Toolbar

        #endregion Menu

        private void AddActive()
        {
            // When CheckGuardControlByPerson returns true for this person, the add form is not
            // opened.
            if (this.CheckGuardControlByPerson(this._person_Id.Value))
            {
                return;
            }
            // No item is passed for a new permit. The callback reloads, so a newly issued permit
            // shows up as the active one.
            this._view.EditForm.Execute(ExecuteType.Add, null, result =>
          {
              RefreshDataForm();
          },
             this.EditFormProperties);
        }

        /// <summary>
        ///     Обновление архивной коллекции
        /// </summary>
        /// <param name="item">Объект,который нужно обновить</param>
        private void RefreshCollectionArchive(TimeResolutionOperationView item)
        {
            // The archive list is fetched by the person's Number and passed, together with item,
            // to CollectionHelper.Refresh to update ArchiveCertificateCollection.
            CollectionHelper.Refresh(this.ArchiveCertificateCollection, this.Client.GetArchive(this._person.Number.Value), item);
        }

        private void RefreshDataForm()
        {
            // Assigning TimeResolution raises PropertyChanged and TimeResolutionChanged on every
            // reload.
            TimeResolution = this.Client.GetActiveCertificateView(this._person.Number.Value);
            // The archive is reloaded only when an active permit exists. With none, the archive
            // collection keeps its previous contents.
            if (TimeResolution != null)
            {
                RefreshCollectionArchive(null);
            }
            // The active permit's DateIssued becomes OperationDate and its Id is kept. The
            // inspector is fetched from the client by that Id, which costs one extra client call
            // per reload.
            _selectedItem = TimeResolution != null
                ? new TimeResolutionIssueOperation()
                {
                    OperationDate = TimeResolution.DateIssued,
                    Id = TimeResolution.Id,
                    Inspector = Client.GetInspectorOnIdOperation(TimeResolution.Id)
                }
                : null;
        }

        /// <summary>
        /// Удаление архивного временного разрешения
        /// </summary>
        private void DeleteArchiveTimeResolutionIssue()
        {
            // The steps run in order: a row must be current, CheckCanEdit must pass for it, the
            // user must confirm, and CheckCanDeletePaymentDocument must pass. Only then is the row
            // deleted by Id and committed.
            if (ArchiveCertificateCollection.CurrentItem != null)
            {
                if (!CheckCanEdit(ArchiveItem))
                {
                    return;
                }
                if (this._view.ShowMessage("Вы действительно хотите удалить архивную запись?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    try
                    {
                        if (CheckCanDeletePaymentDocument())
                        {
                            this.Client.DeleteAndCommit(((TimeResolutionOperationView)this.ArchiveCertificateCollection.CurrentItem).Id);
                            RefreshDataForm();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception from the payment check, the deletion or the reload is
                        // shown with its Message only.
                        _view.ShowMessage(ex.Message, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
            else
            {
                this._view.ShowMessage("Не выбрана запись из архива", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        ///     Действие кнопки Delete
        /// </summary>
        protected override void Delete()
        {
            // Acts on the active permit through SelectedItem.Id, which RefreshDataForm copied from
            // TimeResolution.
            if (TimeResolution != null)
            {
                if (!CheckCanEdit(SelectedItem))
                {
                    return;
                }
                if (_view.ShowMessage("Вы действительно хотите удалить запись?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    if (CheckCanDeletePaymentDocument())
                    {
                        // The removal is committed at once. The reload that follows shows whatever
                        // the client then reports as active.
                        this.Client.DeleteAndCommit(SelectedItem.Id);
                        RefreshDataForm();
                    }
                }
            }
            else
            {
                this._view.ShowMessage("Запись отсутствует", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        ///     Действие кнопки EditActive
        /// </summary>
        protected override void Edit()
        {
            if (TimeResolution != null )
            {
                if (!CheckCanEdit(SelectedItem))
                {
                    return;
                }                
                // The update form gets only the Id plus EditFormProperties, which are the person
                // id and true.
                this._view.EditForm.Execute(ExecuteType.Update, new TimeResolutionIssueOperation {Id = SelectedItem.Id}, result =>
                {
                    RefreshDataForm();
                },
                    this.EditFormProperties);
            }
            else
            {
                this._view.ShowMessage("Запись отсутствует", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        ///     Просмотр текущего временного разрешения
        /// </summary>
        private void ShowActive()
        {
            // CheckCanShow runs before the null test, so it receives null when there is no active
            // permit.
            if (!CheckCanShow(TimeResolution))
            {
                return;
            }
            if (TimeResolution != null)
            {
                // SelectedItem is non-null here because RefreshDataForm sets it whenever
                // TimeResolution is set.
                this._view.EditForm.Execute(ExecuteType.UserView, new TimeResolutionIssueOperation
                {
                    Id = SelectedItem.Id,
                },
                result =>
                {
                    RefreshDataForm();
                },
               new object[] { this._person, false });
            }
        }

        /// <summary>
        /// Редактирование архивного ВР
        /// </summary>
        private void EditArchiveTimeResolutionIssue()
        {
            if (ArchiveCertificateCollection.CurrentItem != null)
            {
                // ArchiveItem builds a new object and calls the client on every read, so it is
                // read once into item.
                TimeResolutionIssueOperation item = ArchiveItem;
                if (!CheckCanEdit(item))
                {
                    return;
                }
                if (item != null)
                {
                    // Archive rows open in update mode with the person object and false, not with
                    // the active-permit form properties.
                    this._view.EditForm.Execute(ExecuteType.Update, item, result =>
                    {
                        RefreshDataForm();
                    },
                        new object[] { this._person, false });
                }
            }
            else
            {
                this._view.ShowMessage("Не выбрана запись из архива", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        /// <summary>
        /// Просмотр архивного ВР
        /// </summary>
        private void ShowArchiveTimeResolutionIssue()
        {
            if (ArchiveCertificateCollection.CurrentItem != null)
            {
                // Read once for the same reason as in the archive edit. The row opens read-only in
                // UserView mode.
                TimeResolutionIssueOperation item = ArchiveItem;
                if (!CheckCanShow(item))
                {
                    return;
                }
                if (item != null)
                {
                    this._view.EditForm.Execute(ExecuteType.UserView, item, result =>
                    {
                        RefreshDataForm();
                    },
                        new object[] { this._person, false });
                }
            }
            else
            {
                this._view.ShowMessage("Не выбрана запись из архива", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
        }

        #region InnerEvents

        /// <summary>
        /// Raised from the TimeResolution setter, so listeners hear about every reload of the
        /// active permit, even when the value has not changed.
        /// </summary>
        public event Platform.Common.Delegates.SimpleEventHandler TimeResolutionChanged;

        protected void OnTimeResolutionChanged()
        {
            // The null test skips the call when no handler is attached, since invoking a null
            // delegate would throw.
            if (TimeResolutionChanged != null)
            {
                TimeResolutionChanged();
            }
        }

        #endregion InnerEvents


        #region Indication

        public TimeResolutionOperationView TimeResolution
        {
            get
            {
                return _timeResolution;
            }
            set
            {
                // No equality check is made, so both notifications fire on every assignment.
                _timeResolution = value;
                OnPropertyChanged(() => TimeResolution);
                OnTimeResolutionChanged();
            }
        }

        private TimeResolutionIssueOperation ArchiveItem
        {
            get
            {
                // CurrentItem is cast three times and the client is queried for the inspector on
                // each read. Callers test CurrentItem for null first, because the cast of null
                // followed by member access throws.
                return new TimeResolutionIssueOperation
                {
                    OperationDate = ((TimeResolutionOperationView)ArchiveCertificateCollection.CurrentItem).DateIssued,
                    Id = ((TimeResolutionOperationView)ArchiveCertificateCollection.CurrentItem).Id,
                    Inspector = Client.GetInspectorOnIdOperation(((TimeResolutionOperationView)ArchiveCertificateCollection.CurrentItem).Id)
                };
            }
        }

        #endregion

        public TimeResolutionIssueOperationDataViewModel(IDataView<TimeResolutionIssueOperation> view, PersonView person)
            : base(view, person)
        {
            // Order matters here. ArchiveBar must exist before CreateToolArchiveBar adds to it,
            // and the archive collection and _person must be set before RefreshDataForm reads
            // them.
            this.ArchiveBar = new ObservableCollection<BarModel>();
            this.CreateToolArchiveBar();
            this.ArchiveCertificateCollection = new RangeListCollectionView(new List<TimeResolutionOperationView>() );
            this._person = person;
            RefreshDataForm();
            this._view = view;
        }

        /// <summary>
        /// Starts as an empty list in the constructor and is filled by RefreshCollectionArchive.
        /// </summary>
        public RangeListCollectionView ArchiveCertificateCollection { get; private set; }

        #region InnerCommands

        /// <summary>
        ///     Полное обновление
        /// </summary>
        protected MyCommand RefreshAllCommand
        {
            get
            {
                // A full refresh reloads the active permit, the archive and SelectedItem through
                // RefreshDataForm.
                return CreateRefreshCommand(RefreshDataForm, true);
            }
        }
        #endregion Commands
    }
}
