/*
 * Backs a certificate register screen by loading certificate operations for a date range and
 * inspectorate into a sorted main list, and by running a wider search with its own filters into a
 * second list. Both lists hold RegisterCertificateView rows fetched through
 * Client.GetRegisterCertificate. SelectedItem and SearchSelectedItem turn the current row of each
 * list into a full CommonCertificateOperation through Client.GetById and cache it until the row
 * changes. Toolbar commands act on those selections to open the edit form, show the owner, mark a
 * document as lost, delete or print. The _initialized flag stops the guarded refreshes from
 * querying while the constructor is still setting filters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using TypeCertificate = IS.DaldeNia.Core.Data.Consts.Certificate.TypeCertificate;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// The main-list filters (StartDate, EndDate, Inspectorate, IsOnlyLastCertificate) and the
    /// search-list filters (the properties ending in Search) are separate sets, so changing one
    /// list's filters never touches the other list's query.
    /// </summary>
    public class RegisterCertificateOperationDataViewModel : AbstractDataViewModel<CommonCertificateOperation, CommonCertificateOperationDAO, IRegisterCertificateOperationDataViewModel>
    {
        /// <summary>
        /// Fixed at construction and passed as the first argument of every query, so one instance
        /// lists either temporary or regular certificates, never both.
        /// </summary>
        private bool _isTempCertificate;
        private Inspectorate _inspectorate;
        private Inspectorate _inspectorateSearch;

        /// <summary>
        /// False for the whole constructor body, so RefreshCollection(item),
        /// RefreshCertificateCollection and RefreshCertificateSearchCollection(item) return without
        /// querying while the initial filters are being assigned.
        /// </summary>
        private bool _initialized;
        public int delta;

        public RegionOption Option;
        /// <summary>
        /// One shared instance is added to both the main and the search toolbar, so both show the
        /// same colour legend; CreateToolBar refills its child commands.
        /// </summary>
        private MyGroupCommand ColorGroupCommand = new MyGroupCommand { Caption = "", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png") };

        public RegisterCertificateOperationDataViewModel(IRegisterCertificateOperationDataViewModel view, DataFormExecuteType executeType, Boolean isTempCertificate)
            : base(executeType, view)
        {
            // The Inspectorate setter below calls RefreshCollection(); with this flag still false,
            // the guarded refresh paths do nothing until every filter and collection exists.
            _initialized = false;

            _isTempCertificate = isTempCertificate;

            // The default main range runs from January 1 of the current year up to the present
            // moment.
            StartDate = new DateTime(DateTime.Now.Year, 1, 1);
            EndDate = DateTime.Now;

            ResultsSearch = 1;

            // The collection must exist before CreateSearchToolBar runs, because that method
            // clears and fills it.
            BarsSearch = new ObservableCollection<BarModel>();
            CreateSearchToolBar();

            AllResultsSearch = true;
            // The search starts with no lower date bound, passed as null to the query, while the
            // main list always has one.
            StartDateSearch = null;
            EndDateSearch = DateTime.Now;

            Inspectorate = Current.Inspectorate;
            InspectorateSearch = null;

            // Created after the first Inspectorate assignment; the null check in
            // RefreshCollection(item) covers any refresh reached before this point.
            CertificateCollection = new RangeListCollectionView(new List<RegisterCertificateView>());

            CertificateCollection.SortDescriptions.Add(new SortDescription(AbstractViewModel.GetPropertyName<RegisterCertificateView, String>(x => x.FullName), ListSortDirection.Ascending));


            CertificateSearchCollection = new RangeListCollectionView(new List<RegisterCertificateView>());

            CertificateSearchCollection.SortDescriptions.Add(new SortDescription(AbstractViewModel.GetPropertyName<RegisterCertificateView, String>(x => x.FullName), ListSortDirection.Ascending));


            // The inspectorate is looked up again below so that the selected value is the very
            // instance held in this list rather than the separate Current.Inspectorate object.
            // SingleOrDefault gives null when no entry has that Id and throws if more than one
            // does.
            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            Inspectorate = ((IEnumerable)InspectorateList.SourceCollection)
                .OfType<Inspectorate>()
                .Where(x => x.Id == Current.Inspectorate_Id)
                .SingleOrDefault();

            _initialized = true;
        }

        #region Поля для дополнительных полей поиска
        /// <summary>
        /// A dependency property, so the view is notified when the search toolbar collection is
        /// replaced; the main toolbar uses the base Bars instead.
        /// </summary>
        public static readonly DependencyProperty BarsSearchProperty = DependencyProperty.Register("BarsSearch",
            typeof(ObservableCollection<BarModel>), typeof(RegisterCertificateOperationDataViewModel), new PropertyMetadata(null));

        public ObservableCollection<BarModel> BarsSearch
        {
            get { return (ObservableCollection<BarModel>) GetValue(BarsSearchProperty); }
            set { SetValue(BarsSearchProperty, value); }
        }
        #endregion
        #region Properties

        public RangeListCollectionView CertificateCollection
        {
            get;
            set;
        }

        public RangeListCollectionView CertificateSearchCollection
        {
            get;
            set;
        }

        public ListCollectionView InspectorateList
        {
            get;
            set;
        }

        public DateTime StartDate
        {
            get;
            set;
        }
        public DateTime? StartDateSearch
        {
            get;
            set;
        }

        public DateTime EndDate
        {
            get;
            set;
        }
        public DateTime? EndDateSearch
        {
            get;
            set;
        }

        public String Name
        {
            get;
            set;
        }

        public String NameSearch
        {
            get;
            set;
        }

        public String SerNum
        {
            get;
            set;
        }

        public String SerNumSearch
        {
            get;
            set;
        }

        public bool isShownAttractions { get; set; }

        public Inspectorate Inspectorate
        {
            get { return _inspectorate; }
            set
            {
                // An inspectorate with Code 0 is stored as null, the same as "all inspectorates",
                // so the query then receives a null code. Every assignment triggers
                // RefreshCollection() before the change is announced.
                _inspectorate = value != null && value.Code != 0 ? value : null;
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }

        public Inspectorate InspectorateSearch
        {
            get { return _inspectorateSearch; }
            set
            {
                // Same Code 0 rule as Inspectorate, but no query runs; the search list reloads
                // only through FindSearchCommand.
                _inspectorateSearch = value != null && value.Code != 0 ? value : null;
                OnPropertyChanged(() => InspectorateSearch);
            }
        }
        public ICommand FindCommand
        {
            get
            {
                // A new RelayCommand is built on every read of the property.
                return new RelayCommand(RefreshCollection);
            }
        }
        public ICommand FindSearchCommand
        {
            get
            {
                return new RelayCommand(RefreshCertificateSearchCollection);
            }
        }

        public Boolean IsOnlyLastCertificate
        {
            get;
            set;
        }

        public Boolean IsSearchOnAllBase
        {
            get;
            set;
        }

        public Boolean IsOnlyLastCertificateSearch
        {
            get;
            set;
        }

        #endregion

        #region Method

        /// <summary>
        /// Reloads the main list with the current date range, inspectorate and last-certificate
        /// flag. It passes null for the name, serial, owner-serial, issue-reason and category
        /// filters and -1 for the result limit, the value the search path uses when all results are
        /// wanted.
        /// </summary>
        protected override void RefreshCollection(CommonCertificateOperation item)
        {
            if (_initialized)
            {
                // Searching the whole base clears the field directly instead of going through the
                // setter, which would start another refresh. The change is still announced so the
                // inspectorate selector empties.
                if (IsSearchOnAllBase)
                {
                    _inspectorate = null;
                    OnPropertyChanged(() => Inspectorate);
                }
                if (CertificateCollection != null)
                    CollectionHelper.Refresh(CertificateCollection, Client.GetRegisterCertificate(_isTempCertificate, StartDate, EndDate, null, 
                        null, _inspectorate != null ? _inspectorate.Code : (int?)null, IsOnlyLastCertificate, null, null, null, true, -1),
                        item);
            }
        }


        public string SerNumPersonSearch
        {
            get;
            set;
        }

        public string PersonGroupSearch
        {
            get;
            set;
        }

        public string IssueReasonSearch
        {
            get;
            set;
        }

        public bool AllResultsSearch
        {
            get;
            set;
        }

        public int ResultsSearch
        {
            get;
            set;
        }

        public bool CategoryAISearch
        {
            get;
            set;
        }
        public bool CategoryAIISearch
        {
            get;
            set;
        }
        public bool CategoryAIIISearch
        {
            get;
            set;
        }
        public bool CategoryAIVSearch
        {
            get;
            set;
        }
        public bool CategoryBSearch
        {
            get;
            set;
        }
        public bool CategoryCSearch
        {
            get;
            set;
        }
        public bool CategoryDSearch
        {
            get;
            set;
        }
        public bool CategoryESearch
        {
            get;
            set;
        }
        public bool CategoryFSearch
        {
            get;
            set;
        }

        //Обновление главной коллекции
        protected void RefreshCertificateCollection(CertificateIssueOperation item)
        {
            if (_initialized)
            {
                if (IsSearchOnAllBase)
                {
                    _inspectorate = null;
                    OnPropertyChanged(() => Inspectorate);
                }
                if (CertificateCollection != null)
                    CollectionHelper.Refresh(CertificateCollection, Client.GetRegisterCertificate(_isTempCertificate, StartDate, EndDate, Name, 
                        SerNum, _inspectorate != null ? _inspectorate.Code : (int?)null, IsOnlyLastCertificate, null, null, null, true, -1), item);
            }
        }

        /// <summary>
        /// Builds the search query from the search filters only; the main list's Inspectorate and
        /// IsSearchOnAllBase are not consulted.
        /// </summary>
        protected void RefreshCertificateSearchCollection(CommonCertificateOperation item)
        {
            if (_initialized)
            {
                if (CertificateSearchCollection != null)
                {
                    // Each ticked category adds its own %-wrapped code in a fixed order from AI to
                    // F, whatever order the boxes were ticked in. With none ticked, the empty
                    // string is passed on.
                    String categoryPattern = "";
                    categoryPattern += CategoryAISearch ? "%AI%" : "";
                    categoryPattern += CategoryAIISearch ? "%AII%" : "";
                    categoryPattern += CategoryAIIISearch ? "%AIII%" : "";
                    categoryPattern += CategoryAIVSearch ? "%AIV%" : "";
                    categoryPattern += CategoryBSearch ? "%B%" : "";
                    categoryPattern += CategoryCSearch ? "%C%" : "";
                    categoryPattern += CategoryDSearch ? "%D%" : "";
                    categoryPattern += CategoryESearch ? "%E%" : "";
                    categoryPattern += CategoryFSearch ? "%F%" : "";

                    if (!String.IsNullOrWhiteSpace(categoryPattern))
                    {
                        // Adjacent codes share one %: with AI and B ticked, "%AI%%B%" becomes
                        // "%AI%B%". A single code such as "%C%" is unchanged.
                        categoryPattern = categoryPattern.Replace("%%", "%");
                    }


                    // The result limit is -1 when AllResultsSearch is set, otherwise the
                    // ResultsSearch count, which the constructor sets to 1. The false argument
                    // differs from the true used by the main list refreshes.
                    CollectionHelper.Refresh(CertificateSearchCollection, Client.GetRegisterCertificate(_isTempCertificate, StartDateSearch, EndDateSearch, NameSearch, 
                        SerNumSearch, _inspectorateSearch != null ? _inspectorateSearch.Code : (int?)null, IsOnlyLastCertificateSearch, SerNumPersonSearch, IssueReasonSearch,
                        categoryPattern, false, AllResultsSearch ? -1 : ResultsSearch));
                }
            }
        }
        /// <summary>
        /// Command entry point for FindSearchCommand; finally restores the normal cursor even when
        /// the query throws.
        /// </summary>
        protected void RefreshCertificateSearchCollection()
        {
            try
            {
                _view.SetWaitCursor();
                RefreshCertificateSearchCollection(null);
            }
            finally
            {
                _view.SetDefaultCursor();
            }


        }

        /// <summary>
        /// The exact runtime type decides the form mode: only a CertificateIssueOperation itself
        /// gets TypeCertificate.Certificate with 19L, and any other type, including subclasses,
        /// gets TempCertificate with 18L. Reads SelectedItem, so a row must be current.
        /// </summary>
        protected override object[] EditFormProperties
        {
            get
            {
                if (SelectedItem.GetType() == typeof(CertificateIssueOperation))
                {
                    return new object[] { SelectedItem.Person_Id, TypeCertificate.Certificate, 19L, true };
                }
                return new object[] { SelectedItem.Person_Id, TypeCertificate.TempCertificate, 18L, true };
            }
        }

        /// <summary>
        /// Same rule as EditFormProperties, applied to the row selected in the search list.
        /// </summary>
        protected object[] EditFormSearchProperties
        {
            get
            {
                if (SearchSelectedItem.GetType() == typeof(CertificateIssueOperation))
                {
                    return new object[] { SearchSelectedItem.Person_Id, TypeCertificate.Certificate, 19L, true };
                }
                return new object[] { SearchSelectedItem.Person_Id, TypeCertificate.TempCertificate, 18L, true };
            }
        }

        /// <summary>
        /// The edit form receives a new object carrying only the Id, together with the owner and
        /// type arguments from EditFormProperties.
        /// </summary>
        protected override void Show()
        {
            _view.EditForm.Execute(ExecuteType.Edit, 
                new CommonCertificateOperation { Id = SelectedItem.Id }, null, EditFormProperties);
        }

        //Элемент главной коллекции
        public override CommonCertificateOperation SelectedItem
        {
            // Returns null when no row is current. Otherwise it asserts that the row is a
            // RegisterCertificateView and loads the full operation only when the row's Id differs
            // from the cached one, so repeated reads on the same row do not query again.
            get
            {
                if (CertificateCollection.CurrentItem != null)
                {
                    var view = CertificateCollection.CurrentItem as RegisterCertificateView;
                    Trace.Assert(view != null, "Объект коллекции имеет неверный тип.");
                    if (_selectedItem == null || view.Id != _selectedItem.Id)
                        _selectedItem = Client.GetById(view.Id);
                    return _selectedItem;
                }
                else
                {
                    return null;
                }
            }
        }
        private CommonCertificateOperation _selectedItem = null;

        /// <summary>
        /// Works like SelectedItem, with its own cache, so moving in one list never reloads or
        /// replaces the other list's cached operation.
        /// </summary>
        public CommonCertificateOperation SearchSelectedItem
        {
            get
            {
                if (CertificateSearchCollection.CurrentItem != null)
                {
                    var view = CertificateSearchCollection.CurrentItem as RegisterCertificateView;
                    Trace.Assert(view != null, "Объект коллекции имеет неверный тип.");
                    if (_selectedSearchItem == null || view.Id != _selectedSearchItem.Id)
                        _selectedSearchItem = Client.GetById(view.Id);
                    return _selectedSearchItem;
                }
                else
                {
                    return null;
                }
            }
        }
        private CommonCertificateOperation _selectedSearchItem = null;

        public MyParentCommand ShowPersonCommand
        {
            get
            {
                // A new command object is built on each read; it shows the owner of the main-list
                // selection.
                return new MyParentCommand(MyParentCommandType.Group, ShowSelectedPerson){ Caption = "Показать данные о владельце", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png") };
            }
        }

        private MyParentCommand ShowSearchPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Group, ShowPersonCommandSearchCertificate){ Caption = "Показать данные о владельце", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png") };
            }
        }

        /// <summary>
        /// Replaces only the affected row with a freshly loaded view instead of reloading the whole
        /// list; a null item is ignored.
        /// </summary>
        protected override void RefreshCollectionById(DomainObject item)
        {
            if (item != null)
            {
                CollectionHelper.RefreshItem(CertificateCollection, Client.GetView(_isTempCertificate, item.Id));
            }
        }

        private void ShowSelectedPerson()
        {
            if (SelectedItem != null)
            {
                // Person_Id is read with .Value, so the selected operation is expected to carry an
                // owner id. The loaded person view is handed to ShowPersonCallback, opened on the
                // certificate register page.
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(SelectedItem.Person_Id.Value), PersonOperationPage.RegisterCertificate);
            }
        }

        private void ShowPersonCommandSearchCertificate()
        {
            if (SearchSelectedItem != null)
            {
                ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(SearchSelectedItem.Person_Id.Value), PersonOperationPage.RegisterCertificate);
            }
        }

        /// <summary>
        /// Does nothing without a search selection; otherwise it opens the same edit form as Show,
        /// for the search row.
        /// </summary>
        private void ShowSearchCertificate()
        {
            if (SearchSelectedItem == null)
                return;
            _view.EditForm.Execute(ExecuteType.Edit, new CommonCertificateOperation { Id = SearchSelectedItem.Id }, null, EditFormSearchProperties);
        }

        public virtual ICommand AllInspectorateCommand
        {
            get
            {
                return new RelayCommand(AllInspectorate);
            }
        }

        /// <summary>
        /// Setting Inspectorate to null already runs RefreshCollection() through the setter;
        /// RefreshCollection(null) then runs the main query once more.
        /// </summary>
        private void AllInspectorate()
        {
            Inspectorate = null;
            RefreshCollection(null);
        }

        #endregion
        #region Commands

        private MyCommand PrintCommand
        {
            get
            {
                // Built by the base CreatePrintCommand on every read, wrapping Print.
                return CreatePrintCommand(Print, true);
            }
        }

        private MyParentCommand ShowSearchCertificateCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Group, ShowSearchCertificate){ Caption = "Просмотр", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/form_green_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/form_green_16.png") };
            }
        }

        private MyParentCommand IsLostColorCommand
        {
            get
            {
                // A legend entry with no action: the caption names the status and the colour comes
                // from Options, the same colour value the list uses for that status.
                return new MyParentCommand(MyParentCommandType.Button, null, Options.IsLostVALTETRAColor) { Caption = "- Утеряно" };
            }
        }
        private MyParentCommand IsStealingColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, null, Options.IsStealingVALTETRAColor) { Caption = "- Украдено" };
            }
        }
        private MyParentCommand IsNotValidColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, null, Options.IsNotValidVALTETRAColor) { Caption = "- Недействительно" };
            }
        }
        #endregion





        #region ToolBarMethods

        /// <summary>
        /// Rebuilds the main toolbar from scratch. Delete and Edit appear only while IsEditing is
        /// true; the other commands are always present.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            var mainBar = new BarModel();
            Bars.Add(mainBar);
            mainBar.Commands.Add(ShowPersonCommand);
            if (IsEditing)
            {
                mainBar.Commands.Add(DeleteCommand);
                mainBar.Commands.Add(EditCommand);
            }
            mainBar.Commands.Add(SetLostCommand);
            mainBar.Commands.Add(ShowCommand);
            mainBar.Commands.Add(PrintCommand);
            // The colour group is shared with the search toolbar, so it is emptied first to keep
            // repeated rebuilds from adding the three legend entries again.
            ColorGroupCommand.Commands.Clear();
            mainBar.Commands.Add(ColorGroupCommand);
            ColorGroupCommand.Commands.Add(IsLostColorCommand);
            ColorGroupCommand.Commands.Add(IsStealingColorCommand);
            ColorGroupCommand.Commands.Add(IsNotValidColorCommand);
        }

        // Создание барсов для раскрытой панели
        public void CreateSearchToolBar()
        {
            BarsSearch.Clear();
            var mainBar = new BarModel();
            BarsSearch.Add(mainBar);
            mainBar.Commands.Add(ShowSearchPersonCommand);
            mainBar.Commands.Add(ShowSearchCertificateCommand);
            mainBar.Commands.Add(ColorGroupCommand);
        }

        #endregion

        /// <summary>
        /// Clears any filter on the view before reloading. Unlike RefreshCollection(item), it
        /// ignores IsSearchOnAllBase and the _initialized flag, passes Name and SerNum, and sends
        /// false where the guarded refreshes send true, plus false as the final argument.
        /// </summary>
        public void Refresh()
        {
            CertificateCollection.Filter = null;
            CollectionHelper.Refresh(CertificateCollection, Client.GetRegisterCertificate(_isTempCertificate, StartDate, EndDate, Name, 
                    SerNum, _inspectorate != null ? _inspectorate.Code : (int?)null, IsOnlyLastCertificate, null, null, null, false, -1), null, false);
        }

        /// <summary>
        /// Deletion needs a selection, must pass CheckCanDeletePaymentDocument and then
        /// CheckCanEdit for that operation; only then is it deleted, committed and the main list
        /// reloaded.
        /// </summary>
        protected override void Delete()
        {
            if (SelectedItem != null && CheckCanDeletePaymentDocument())
            {
                if (!CheckCanEdit(SelectedItem))
                    return;

                Client.DeleteAndCommit(SelectedItem.Id);
                RefreshCertificateCollection(null);
            }
        }

        private void Print()
        {
            // Reads the region option only to decide whether the printout includes series: a
            // ValueData of exactly "1" means yes, and any other value means no.
            var clientOption = new RegionOptionDAO(new UnitOfWork(false)); 

            // с сериями
            var resOption = clientOption.Get(171);

            var IsWithSerie = resOption.ValueData == "1";
            var source = new List<RegisterCertificateView>();
            // Rows are copied in the order GetForPrint returns them; a row that is not a
            // RegisterCertificateView would be added as null.
            RangeListCollectionView cView = CertificateCollection.GetForPrint();
            for (int i = 0; i < cView.Count; i++)
            {
                source.Add(cView.GetItemAt(i) as RegisterCertificateView);
            }
            // The report takes the main list's date range, but its inspectorate name comes from
            // Current.Inspectorate, not from the inspectorate chosen in the filter.
            CertificateBlankExcelManager.PrintForRegisterCertificateOperation(source, StartDate, EndDate, _isTempCertificate, IsWithSerie, Current.Inspectorate.Name, ClientOptionManager.TemplatesType);
        }

        #region Печать

        public MyCommand SetLostCommand
        {
            // Whether the command is enabled comes from the user's "IN" right on
            // StealingSpecialDocument, checked again each time the property is read.
            get { return new MyCommand(SetLost, UserHasRights<StealingSpecialDocument>("IN")) { Caption = "Добавить в утерянные", LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons16/warning_32.png"), SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/warning_16.png") }; }
        }

        /// <summary>
        /// After the user confirms, opens the lost-document form in add mode with the selected
        /// operation as its argument; the form's own outcome decides whether anything is saved.
        /// </summary>
        private void SetLost()
        {
            if (SelectedItem != null)
                if (_view.ShowMessage("Добавить в список утерянной спецпродукции?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
                {
                    _view.StealingSpecialDocumentForm.Execute(ExecuteType.Add, null, null, SelectedItem);
                }
        }


        #endregion
    }
}
