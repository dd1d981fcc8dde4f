/*
 * Drives a register grid of temporary-permit operations. The rows are kept sorted by full name,
 * and the edit form is opened with the selected row's person id. Printing hands the rows chosen
 * for print to an Excel blank builder, together with the start and end dates, the current
 * inspectorate name and the client template type.
 */
namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Core.Data.Consts;
    using IS.DaldeNia.DAL.Certificate;
    using IS.DaldeNia.DAL.Common;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.Core.Data.Enum;
    using IS.DaldeNia.Platform.DAL.Common;
    using IS.DaldeNia.UI.Common;
    using IS.DaldeNia.UI.Common.ViewModels;
    using System.Collections.Generic;
    using System.ComponentModel;

    public class RegisterTimeResolutionOperationDataViewModel : AbstractRegisterDataViewModel<TimeResolutionOperationView, TimeResolutionIssueOperation, TimeResolutionIssueOperationViewDAO, IDataView<TimeResolutionIssueOperation>>
    {
        public RegisterTimeResolutionOperationDataViewModel(DataFormExecuteType executeType, IDataView<TimeResolutionIssueOperation> view)
            : base(executeType, view)
        {
            // The sort is added once here, so every later refresh of DataCollection stays
            // alphabetical by FullName. The property name is taken from the lambda, so renaming
            // FullName carries over.
            DataCollection.SortDescriptions.Add(new SortDescription(AbstractViewModel.GetPropertyName<TimeResolutionOperationView, string>(x => x.FullName), ListSortDirection.Ascending));
        }

        protected override PersonOperationPage OperationType
        {
            get
            {
                return PersonOperationPage.Temporary;
            }
        }

        protected override object[] EditFormProperties
        {
            get
            {
                // The edit form receives only the person id of the current row, so reading this
                // with no selected row throws a NullReferenceException.
                return new object[] { SelectedItem.Person_Id };
            }
        }

        protected override void Print()
        {
            List<TimeResolutionOperationView> list = new List<TimeResolutionOperationView>();
            // Rows come from GetForPrint rather than straight from DataCollection.
            RangeListCollectionView collectionForWork = DataCollection.GetForPrint();
            for (int i = 0; i < collectionForWork.Count; i++)
            {
                // Each item is cast with as, so an item of another type becomes a null entry in
                // the list instead of throwing.
                list.Add(collectionForWork.GetItemAt(i) as TimeResolutionOperationView);
            }
            CertificateBlankExcelManager.PrintForRegisterTimeResolution(list, StartDate, EndDate, Current.Inspectorate.Name, ClientOptionManager.TemplatesType);
        }
    }
}
