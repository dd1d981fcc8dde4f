/*
 * A view model for the register of overdue certificate operations, which can be searched by found
 * date, name, series and number, and inspectorate. Each search goes through
 * Client.GetRegisterCertificateOverdue and is merged into CertificateCollection by
 * CollectionHelper. The selected row is a lightweight RegisterCertificateView; SelectedItem loads
 * the full operation by its Id and keeps it until the current row changes. Show, edit, delete and
 * the owner command all work on that loaded operation. Print sends the printable rows of the
 * collection to the Excel manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Data;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.Consts.Certificate;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using DevExpress.XtraBars;
using System.Windows.Input;
using DevExpress.XtraEditors;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.EPGU;
using IS.DaldeNia.DAL.Stealing;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// Вью-модель данных полей. 
    /// </summary>
    public class RegisterCertificateOperationOverdueDataViewModel : AbstractDataViewModel<CommonCertificateOperation, CommonCertificateOperationDAO, IDataView<CommonCertificateOperation>>
    {
        /// <summary>
        /// The rows are kept sorted by FullName in ascending order. The sort is added in the
        /// constructor.
        /// </summary>
        public RangeListCollectionView CertificateCollection { get; set; }

        public ListCollectionView InspectorateList { get; set; }

        private Inspectorate _inspectorate = null;

        public DateTime FoundDate { get; set; }
        public string Name { get; set; }
        public string SerNum { get; set; }
        /// <summary>
        /// The refresh methods here do nothing while this is false, so the Inspectorate assignment
        /// in the constructor does not start a search.
        /// </summary>
        private bool _initialized = false;
        public int delta = 0;
        public RegionOption Option;

        private CommonCertificateOperation _selectedItem = null;

        public RegisterCertificateOperationOverdueDataViewModel(IDataView<CommonCertificateOperation> view, DataFormExecuteType executeType)
            : base(executeType, view)
        {

            _initialized = false;
            FoundDate = DateTime.Now;
                // This is only a first value. A few lines below, the setter replaces it with the
                // matching instance from InspectorateList.
                _inspectorate = Current.Inspectorate;

            CertificateCollection = new RangeListCollectionView(new List<RegisterCertificateView>());
            CertificateCollection.SortDescriptions.Add(new SortDescription(GetPropertyName<RegisterCertificateView, string>(x => x.FullName), ListSortDirection.Ascending));

            InspectorateList = new ListCollectionView(GetDAO<InspectorateDAO>().GetAll());
            // SingleOrDefault gives null when no inspectorate in the list has the current Id, and
            // it throws if more than one matches.
            Inspectorate = InspectorateList.SourceCollection.OfType<Inspectorate>().Where(x => x.Id == Current.Inspectorate_Id).SingleOrDefault();

            _initialized = true;
                     
           
        }

        public bool isShownAttractions { get; set; }

        public Inspectorate Inspectorate 
        {
            get { return _inspectorate; }
            set 
            { 
                // An inspectorate whose Code is 0 is stored as null. Null means that searches are
                // not filtered by inspectorate.
                _inspectorate = (value != null && value.Code == 0) ? null : value;
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate); 
            }
        }


#region Commands

        /// <summary>
        /// Команда поиска информации
        /// </summary>
        public ICommand FindCommand
        {
            get
            {
                // Each get returns a new command, and that command runs the same refresh as the
                // search.
                return new RelayCommand(RefreshCollection);
            }
        }
       
#endregion

#region Data
        /// <summary>
        /// The selected inspectorate's Code is sent as the filter, or null when none is chosen. The
        /// item is passed on so CollectionHelper can work with it during the merge.
        /// </summary>
        protected override void RefreshCollection(CommonCertificateOperation item)
        {
            if (_initialized && this.CertificateCollection != null)
            {
                CollectionHelper.Refresh(
                    CertificateCollection,
                    Client.GetRegisterCertificateOverdue(FoundDate, Name, SerNum, Inspectorate == null ? (int?)null : Inspectorate.Code),
                    item
                );
            }
        }

        /// <summary>
        /// This runs the same query as RefreshCollection, but takes a CertificateIssueOperation.
        /// Delete calls it with null.
        /// </summary>
        protected void RefreshCertificateCollection(CertificateIssueOperation item)
        {
            if (_initialized && this.CertificateCollection != null)
            {
                CollectionHelper.Refresh(
                    CertificateCollection,
                    Client.GetRegisterCertificateOverdue(FoundDate, Name, SerNum, Inspectorate == null ? (int?)null : Inspectorate.Code),
                    item
                );
            }
        }


        
#endregion

#region View Overloading

        protected override object[] EditFormProperties
        {
            get
            {
                // The runtime type picks the edit form setup. CertificateIssueOperation opens as
                // Certificate with 19L; every other operation opens as TempCertificate with 18L.
                // SelectedItem must not be null here.
                if (this.SelectedItem.GetType() == typeof(CertificateIssueOperation)) 
                    return new object[] { this.SelectedItem.Person_Id, TypeCertificate.Certificate, 19L, true};

                return new object[] { this.SelectedItem.Person_Id, TypeCertificate.TempCertificate, 18L, true };
            }
        }

        protected override void Show()
        {
            // The form gets a stub that holds only the Id. EditFormProperties reads SelectedItem,
            // so a row must be current.
            this._view.EditForm.Execute(global::IS.DaldeNia.Platform.Core.Data.Enum.ExecuteType.Show, new CommonCertificateOperation { Id = this.SelectedItem.Id }, null, this.EditFormProperties);
        }


#region SelectedItem

        public override CommonCertificateOperation SelectedItem
        {
            get
            {
             
                    if (this.CertificateCollection.CurrentItem != null)
                    {
                        var viewForSelected = this.CertificateCollection.CurrentItem as RegisterCertificateView;
                        Trace.Assert(viewForSelected != null, "Объект коллекции имеет неверный тип.");
                        // The full operation is fetched again only when the current row's Id
                        // differs from the cached one. Moving back to the same row does not query
                        // again.
                        if (this._selectedItem == null || viewForSelected.Id != this._selectedItem.Id)
                        {
                            this._selectedItem = Client.GetById(viewForSelected.Id);
                        }

                        return this._selectedItem;
                    }
                    // With no current row this returns null, but the cached operation is kept for
                    // the next comparison.
                    return null;
              
               
            }
        }

        #endregion

   #region Person

        private MyParentCommand ShowPersonCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Special1, () =>
                {
                    // The owner is loaded through PersonViewDAO from the selected operation's
                    // Person_Id and opened on the Stealing page. Nothing happens when no row is
                    // selected.
                    if (this.SelectedItem != null) { ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById(this.SelectedItem.Person_Id.Value), PersonOperationPage.Stealing); };
                })
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/worker_16.png")
                };
            }
        }
         #endregion

        #region AllInspectorateCommand
        public virtual ICommand AllInspectorateCommand
        {
            get
            {
                return new RelayCommand(AllInspectorate);
            }
        }


        private void AllInspectorate()
        {

            // The setter clears the filter and refreshes. The explicit call afterwards refreshes
            // again, with no item.
            Inspectorate = null;

            this.RefreshCollection(null);
        }
        #endregion

        private MyCommand PrintCommand
        {
            get
            {
                return this.CreatePrintCommand(Print, true);
            }
        }


        
        protected override void CreateToolBar()
        {
            // The toolbar is rebuilt from scratch. Delete and Edit are added only in editing mode,
            // between the owner button and Show/Print.
            this.Bars.Clear();
            var mainBar = new BarModel();

            this.Bars.Add(mainBar);
            mainBar.Commands.Add(this.ShowPersonCommand);
            if (this.IsEditing)
            {
                mainBar.Commands.Add(this.DeleteCommand);
                mainBar.Commands.Add(this.EditCommand);
            }

            mainBar.Commands.Add(this.ShowCommand);
            mainBar.Commands.Add(this.PrintCommand);
        }

        public void Refresh()
        {
            // The view filter is cleared before reloading, so every returned row is visible.
            CertificateCollection.Filter = null;
            
            CollectionHelper.Refresh(
                CertificateCollection,
                Client.GetRegisterCertificateOverdue(FoundDate, Name, SerNum, Inspectorate == null ? (int?)null : Inspectorate.Code),
               null, false
            );

        }

        protected override void Delete()
        {
            // Both the base payment-document check and CheckCanEdit must pass before the row is
            // deleted and committed. The list is then reloaded.
            if (this.SelectedItem != null && base.CheckCanDeletePaymentDocument())
            {
                if (!this.CheckCanEdit(this.SelectedItem))
                {
                    return;
                }
                this.Client.DeleteAndCommit(this.SelectedItem.Id);
                this.RefreshCertificateCollection(null);

            }
        }

        private void Print()
        {
            List<RegisterCertificateView> items = new List<RegisterCertificateView>();
            RangeListCollectionView printCollection = CertificateCollection.GetForPrint();
            for (int i = 0; i < printCollection.Count; i++)
            {
                // Rows that are not RegisterCertificateView are added as null by the as cast.
                items.Add(printCollection.GetItemAt(i) as RegisterCertificateView);
            }
            // The report header uses the session's inspectorate name and FoundDate, even when
            // another inspectorate is selected in the filter.
            CertificateBlankExcelManager.PrintForRegisterCertificateOperationOverdue(items, FoundDate, Current.Inspectorate.Name, ClientOptionManager.TemplatesType);
        }

        #endregion

        #region RefreshCollectionById

        protected override void RefreshCollectionById(DomainObject item)
        {
            if (item != null)
            {
                var view = this.Client.GetView(item.Id);
                if (view == null)
                {
                    // If no view comes back for the saved item, the whole search is run again;
                    // otherwise only that row is updated in place. A null item does nothing.
                    this.FindCommand.Execute(null);
                }
                else
                {
                    CollectionHelper.RefreshItem(this.CertificateCollection, view);
                }
            }
        }

        #endregion

 
    }
}
