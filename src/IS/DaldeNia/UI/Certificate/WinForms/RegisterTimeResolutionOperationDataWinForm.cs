/*
 * Lists time resolution issue operations for a chosen period. The constructor builds one Edit-mode
 * view model, with this form as its data view, and shares it with gcData and bmData. The Find
 * click copies the date editors back into it before running FindCommand.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Реестр временных разрешений инспекции за период.
    /// </summary>
    public partial class RegisterTimeResolutionOperationDataWinForm : FakeRegisterTimeResolutionOperationDataWinForm, IDataView<TimeResolutionIssueOperation>
    {
        private readonly RegisterTimeResolutionOperationDataViewModel _viewModel;

        public RegisterTimeResolutionOperationDataWinForm()
        {
            InitializeComponent();
            _viewModel = new RegisterTimeResolutionOperationDataViewModel(DataFormExecuteType.Edit, this);
            gcData.ViewModel = _viewModel;
            bmData.ViewModel = _viewModel;
            // Only the date part is shown, so the editors start with the view model's period
            // without its time of day.
            deStart.EditValue = _viewModel.StartDate.Date;
            deEnd.EditValue = _viewModel.EndDate.Date;
        }

        IExecutableForm<TimeResolutionIssueOperation> IDataView<TimeResolutionIssueOperation>.EditForm
        {
            // A new edit form is created on every access.
            get { return new TimeResolutionEditWinForm(); }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // A cleared editor gives null, so the earlier view model date is kept rather than
            // reset.
            _viewModel.StartDate = (DateTime?)deStart.EditValue ?? _viewModel.StartDate;
            _viewModel.EndDate = (DateTime?)deEnd.EditValue ?? _viewModel.EndDate;
            _viewModel.FindCommand.Execute(null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _viewModel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
