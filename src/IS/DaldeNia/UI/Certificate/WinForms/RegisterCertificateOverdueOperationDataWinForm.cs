/*
 * Shows certificates that are invalid on a chosen date, filtered by name, series and number, and
 * inspectorate. It works through a view model that the form creates and binds to its grid and bar
 * manager. The date, name and number editors reach the model only when Find is pressed, which then
 * refreshes the list. The inspectorate lookup and the all-inspectorates button act on the model
 * directly.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Реестр недействительных на дату удостоверений.
    /// </summary>
    public partial class RegisterCertificateOverdueOperationDataWinForm : FakeRegisterCertificateOverdueOperationDataWinForm
    {
        private readonly RegisterCertificateOperationOverdueDataViewModel _viewModel;

        public RegisterCertificateOverdueOperationDataWinForm()
        {
            InitializeComponent();
            _viewModel = new RegisterCertificateOperationOverdueDataViewModel(this, DataFormExecuteType.Edit);
            gcData.ViewModel = _viewModel;
            bmData.ViewModel = _viewModel;
            deFoundDate.EditValue = _viewModel.FoundDate.Date;
            lueInspectorate.Properties.DataSource = _viewModel.InspectorateList;
            lueInspectorate.EditValue = _viewModel.Inspectorate;
        }

        public override IExecutableForm<CommonCertificateOperation> EditForm
        {
            get { return new CommonCertificateIssueEditWinForm(); }
        }

        private void lueInspectorate_EditValueChanged(object sender, EventArgs e)
        {
            // This is a reference comparison on object. The null check covers events raised before
            // the model is assigned.
            if (_viewModel != null && _viewModel.Inspectorate != lueInspectorate.EditValue)
            {
                _viewModel.Inspectorate = (Inspectorate)lueInspectorate.EditValue;
            }
        }

        private void btnAllInspectorate_Click(object sender, EventArgs e)
        {
            _viewModel.AllInspectorateCommand.Execute(null);
            // Clearing the lookup raises EditValueChanged, which passes null to the model only if
            // it differs from the model's value.
            lueInspectorate.EditValue = null;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // An empty date editor keeps the previous FoundDate, while the name and number go to
            // the model as typed, even when empty.
            _viewModel.FoundDate = (DateTime?)deFoundDate.EditValue ?? _viewModel.FoundDate;
            _viewModel.Name = teName.Text;
            _viewModel.SerNum = teSerNum.Text;
            _viewModel.Refresh();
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
