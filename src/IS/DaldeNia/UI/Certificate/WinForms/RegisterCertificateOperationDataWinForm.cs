/*
 * Shows the register of issued certificates, temporary or not. It has a main filtered list and a
 * separate extended search, both bound to one view model that the form creates and passes itself
 * to. Editor values reach the model only on demand. HandFilter copies the main-list fields before
 * an inspectorate change or a refresh. The search button copies every search field and then runs
 * the search command.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Stealing.WinForms;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Реестр выданных (временных) удостоверений с расширенным поиском.
    /// </summary>
    public partial class RegisterCertificateOperationDataWinForm : FakeRegisterCertificateOperationDataWinForm, IRegisterCertificateOperationDataViewModel
    {
        /// <summary>
        /// Created once in the constructor and shared by both grids and both bar managers. It is
        /// still null while InitializeComponent runs.
        /// </summary>
        private readonly RegisterCertificateOperationDataViewModel _viewModel;

        public RegisterCertificateOperationDataWinForm(bool isTempCertificate)
        {
            InitializeComponent();
            Text = isTempCertificate ? "Реестр выданных временных удостоверений" : "Реестр выданных удостоверений";
            // The form passes itself as the view, so the model can call back into members such as
            // the cursor methods.
            _viewModel = new RegisterCertificateOperationDataViewModel(this, DataFormExecuteType.Edit, isTempCertificate);
            gcData.ViewModel = _viewModel;
            bmData.ViewModel = _viewModel;
            gcSearch.ViewModel = _viewModel;
            bmSearch.ViewModel = _viewModel;
            deStart.EditValue = _viewModel.StartDate.Date;
            deEnd.EditValue = _viewModel.EndDate.Date;
            deEndSearch.EditValue = _viewModel.EndDateSearch.Value.Date;
            ceAllResults.Checked = _viewModel.AllResultsSearch;
            teResults.Text = _viewModel.ResultsSearch.ToString();
            lueInspectorate.Properties.DataSource = _viewModel.InspectorateList;
            lueInspectorateSearch.Properties.DataSource = _viewModel.InspectorateList;
            // If this raises EditValueChanged, the handler does nothing, because the lookup now
            // holds the same object as the model.
            lueInspectorate.EditValue = _viewModel.Inspectorate;
        }

        public override IExecutableForm<CommonCertificateOperation> EditForm
        {
            get { return new CommonCertificateIssueEditWinForm(); }
        }

        public IExecutableForm<StealingSpecialDocument> StealingSpecialDocumentForm
        {
            get { return new StealingSpecialDocumentEditWinForm(); }
        }

        public void SetWaitCursor()
        {
            Cursor = Cursors.WaitCursor;
        }

        public void SetDefaultCursor()
        {
            Cursor = Cursors.Default;
        }

        private void gv_RowStyle(object sender, RowStyleEventArgs e)
        {
            var row = (RegisterCertificateView)((GridView)sender).GetRow(e.RowHandle);
            // The first matching status wins: a row that is both lost and stolen gets the lost
            // colour. Color.Empty leaves the default background.
            e.Appearance.BackColor = row.IsLost ? Options.IsLostVALTETRAColor
                : row.IsStealing ? Options.IsStealingVALTETRAColor
                : row.IsNotValid ? Options.IsNotValidVALTETRAColor : Color.Empty;
        }

        private void lueInspectorate_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue is an object, so != compares references. The null check skips events
            // raised before the constructor assigns the model.
            if (_viewModel != null && _viewModel.Inspectorate != lueInspectorate.EditValue)
            {
                // The filter fields are copied first, so the model holds the typed dates, name and
                // number when its inspectorate changes.
                HandFilter();
                _viewModel.Inspectorate = (Inspectorate)lueInspectorate.EditValue;
            }
        }

        private void btnAllInspectorate_Click(object sender, EventArgs e)
        {
            HandFilter();
            _viewModel.AllInspectorateCommand.Execute(null);
            // Clearing the lookup raises EditValueChanged. That handler writes null to the model's
            // Inspectorate only if the model does not already hold null.
            lueInspectorate.EditValue = null;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            HandFilter();
            _viewModel.Refresh();
        }

        /// <summary>
        /// Передаёт модели то, что показывают поля отбора основного списка.
        /// </summary>
        private void HandFilter()
        {
            // An empty date editor keeps the model's previous date. For example, clearing deStart
            // leaves StartDate unchanged.
            _viewModel.StartDate = (DateTime?)deStart.EditValue ?? _viewModel.StartDate;
            _viewModel.EndDate = (DateTime?)deEnd.EditValue ?? _viewModel.EndDate;
            _viewModel.Name = teName.Text;
            _viewModel.SerNum = teSerNum.Text;
            _viewModel.IsOnlyLastCertificate = ceOnlyLast.Checked;
        }

        private void btnFindSearch_Click(object sender, EventArgs e)
        {
            int results;
            // Unlike HandFilter, this passes the search dates and inspectorate as they are, so an
            // empty editor sends null.
            _viewModel.StartDateSearch = (DateTime?)deStartSearch.EditValue;
            _viewModel.EndDateSearch = (DateTime?)deEndSearch.EditValue;
            _viewModel.InspectorateSearch = (Inspectorate)lueInspectorateSearch.EditValue;
            _viewModel.IsOnlyLastCertificateSearch = ceOnlyLastSearch.Checked;
            _viewModel.NameSearch = teNameSearch.Text;
            _viewModel.SerNumSearch = teSerNumSearch.Text;
            _viewModel.SerNumPersonSearch = teSerNumPerson.Text;
            _viewModel.IssueReasonSearch = teIssueReason.Text;
            _viewModel.CategoryAISearch = ceAI.Checked;
            _viewModel.CategoryAIISearch = ceAII.Checked;
            _viewModel.CategoryAIIISearch = ceAIII.Checked;
            _viewModel.CategoryAIVSearch = ceAIV.Checked;
            _viewModel.CategoryBSearch = ceB.Checked;
            _viewModel.CategoryCSearch = ceC.Checked;
            _viewModel.CategoryDSearch = ceD.Checked;
            _viewModel.CategoryESearch = ceE.Checked;
            _viewModel.CategoryFSearch = ceF.Checked;
            _viewModel.AllResultsSearch = ceAllResults.Checked;
            // Text that does not parse keeps the old limit: "50" sets 50, while "abc" or an empty
            // box leaves ResultsSearch as it was.
            _viewModel.ResultsSearch = int.TryParse(teResults.Text, out results) ? results : _viewModel.ResultsSearch;
            _viewModel.FindSearchCommand.Execute(null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The form owns the model it created, so it disposes the model along with its
                // controls.
                _viewModel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
