/*
 * Connects the certificate issue edit form's toolbar items, buttons and check boxes to its view
 * model. Almost every handler forwards straight to a view-model command or method, so the form
 * holds little logic of its own. The few handlers that do more edit the loaded model directly:
 * they append text to the final-certificate and special-notes fields, or clear the national
 * requisites. The category check boxes are pinned to view-model flags. The properties build a
 * fresh child form on each read, and Dispose detaches the two item controls before releasing the
 * components and the view model.
 */
namespace IS.DaldeNia.UI.Certificate.WinForms
{
    using System;
    using System.Windows.Forms;

    using DevExpress.Data;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors;
    using IS.DaldeNia.UI.Certificate.ViewModels;    
    using DevExpress.XtraPrinting;
    using IS.DaldeNia.UI.Common.Controls;
    using DevExpress.Utils;    
    using IS.DaldeNia.UI.EPGU.WinForms;

    public partial class CommonCertificateIssueEditWinForm : FakeCertificateIssueEditWinForm, IS.DaldeNia.UI.Certificate.Views.ICertificateEditView, IS.DaldeNia.UI.Common.ViewModels.IEditView, IS.DaldeNia.UI.Common.ViewModels.IView, IS.DaldeNia.UI.Common.ViewModels.IDataView<IS.DaldeNia.Core.Data.EducationDocument>, IS.DaldeNia.UI.Common.Views.IEditOperationView, IS.DaldeNia.UI.SpecialDocument.ViewModels.ISpecialProductionWriteOffable
    {
        /// <summary>
        /// Получить форму с заявлением в ЕПГУ
        /// </summary>
        public IS.DaldeNia.UI.Common.ViewModels.IExecutableForm<IS.DaldeNia.Core.Data.EPGUCertificateIssueStatement> EPGUCertificateIssueStatementEditForm
        {
            get
            {
                // Each read builds a new statement form. The three lambdas are passed as factories
                // rather than instances, so none of those forms is constructed when the statement
                // form is created.
                return new EPGUCertificateIssueStatementEditWinForm(() =>
                {
                    return new IS.DaldeNia.UI.AdministrativeViolation.WinForms.AdministrativeViolationEditWinForm();
                },
                () =>
                         {
                             return new CommonCertificateIssueEditWinForm();
                         },
                         () =>
                         {
                             return new IS.DaldeNia.UI.Stealing.WinForms.GibddDeprivationEditWinForm(); 
                         });
            }
        }

        /// <summary>
        /// Unlike the property above, this form takes no factories, and each read still returns a
        /// new instance.
        /// </summary>
        public IS.DaldeNia.UI.Common.ViewModels.IExecutableForm<IS.DaldeNia.Core.Data.EPGUTempCertificateIssueStatement> EPGUTempCertificateIssueStatementEditForm
        {
            get
            {
                return new EPGUTempCertificateIssueStatementEditWinForm();
            }
        }

        /// <summary>
        /// An explicit interface implementation, so it is reachable only through
        /// IEditOperationView, not through the form's own type; every read creates a new form.
        /// </summary>
        IS.DaldeNia.UI.Common.ViewModels.IExecutableDataForm<IS.DaldeNia.Platform.Core.Data.PaidAction> IS.DaldeNia.UI.Common.Views.IEditOperationView.ShowPaidActionsForm
        {
            get
            {
                return new IS.DaldeNia.UI.Common.WinForms.PaidActionOperationDataForm();
            }
        }

        /// <summary>
        /// Command-backed print actions are executed with a null parameter; the handlers that
        /// follow call view-model methods directly instead.
        /// </summary>
        private void btnPrintDeclaration_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintDeclarationCommand.Execute(null);
        }

        private void biPrintPersonCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintPersonCardCommand.Execute(null);
        }

        private void biPrintCertificate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintCertificate();
        }

        private void biAddPaymentDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.AddPaymentDocument();
        }

        private void biSelectPaymentDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.SelectPaymentDocument();
        }

        private void biSelectCharge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.SelectCharge();
        }

        private void biShowPaidActions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.ShowPaidActions();
        }

        private void biWriteOff_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.WriteOff();
        }

        /// <summary>
        /// Each category check box handler ignores events until a model is loaded. After that it
        /// writes the matching view-model flag back into the box, so the box shows the flag rather
        /// than the user's click. The handlers below follow the same pattern, each with its own
        /// flag.
        /// </summary>
        private void cbAI_CheckedChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model == null)
                return;
            (sender as DevExpress.XtraEditors.CheckEdit).Checked = _viewModel.AI; 
        }

        private void cbAII_CheckedChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model == null)
                return;
            (sender as DevExpress.XtraEditors.CheckEdit).Checked = _viewModel.AII; 
        }

        private void cbAIII_CheckedChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model == null)
                return;
            (sender as DevExpress.XtraEditors.CheckEdit).Checked = _viewModel.AIII; 
        }

        private void cbAIV_CheckedChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model == null)
                return;
            (sender as DevExpress.XtraEditors.CheckEdit).Checked = _viewModel.AIV; 
        }

        private void cbB_CheckedChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model == null)
                return;
            (sender as DevExpress.XtraEditors.CheckEdit).Checked = _viewModel.B; 
        }

        private void cbC_CheckedChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model == null)
                return;
            (sender as DevExpress.XtraEditors.CheckEdit).Checked = _viewModel.C; 
        }

        private void cbD_CheckedChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model == null)
                return;
            (sender as DevExpress.XtraEditors.CheckEdit).Checked = _viewModel.D; 
        }

        private void cbE_CheckedChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model == null)
                return;
            (sender as DevExpress.XtraEditors.CheckEdit).Checked = _viewModel.E; 
        }

        private void cbF_CheckedChanged(object sender, EventArgs e)
        {
            if (_viewModel.Model == null)
                return;
            (sender as DevExpress.XtraEditors.CheckEdit).Checked = _viewModel.F; 
        }

        /// <summary>
        /// Builds a comma-separated list from the text of cbCertificateFinally. An empty or
        /// whitespace-only field is replaced by the selected text; otherwise the text is appended
        /// after ", ". For example, field "A" and selection "B" give "A, B", and selecting "B"
        /// again gives "A, B, B", since nothing checks for repeats.
        /// </summary>
        private void lookUpEdit1_EditValueChanged_1(object sender, EventArgs e)
        {
            if (String.IsNullOrWhiteSpace(_viewModel.Model.CertificateFinally))
            {
                _viewModel.Model.CertificateFinally = cbCertificateFinally.Text;
            }
            else
            {
                // Trim strips only the outer ends of the joined string, not spaces around inner
                // separators.
                _viewModel.Model.CertificateFinally = (_viewModel.Model.CertificateFinally + ", " + cbCertificateFinally.Text).Trim();
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            _viewModel.OpenStatement();
        }

        /// <summary>
        /// A note about the previous certificate is added only when both that certificate and its
        /// number are present; otherwise the click changes nothing.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (_viewModel.certificateBefore != null)
            {
                if (_viewModel.certificateBefore.Number != null)
                {
                    if (String.IsNullOrWhiteSpace(_viewModel.Model.SpecialNotes))
                    {
                        // The number is left-padded with zeros to six characters, so 1234 becomes
                        // 001234. The issue date is written as day.month.year with two-digit day
                        // and month.
                        _viewModel.Model.SpecialNotes = String.Format("Предыдущее УТМ: {0} {1}, {2}, от {3:dd.MM.yyyy}", _viewModel.certificateBefore.Serie, _viewModel.certificateBefore.Number.ToString().PadLeft(6, '0'), _viewModel.certificateBefore.Categories, _viewModel.certificateBefore.DateIssued);
                    }
                    else
                    {
                        // The same note text is appended after a comma, so each further click adds
                        // another copy of the note to the existing field.
                        _viewModel.Model.SpecialNotes = (_viewModel.Model.SpecialNotes + ", " + String.Format("Предыдущее УТМ: {0} {1}, {2}, от {3:dd.MM.yyyy}", _viewModel.certificateBefore.Serie, _viewModel.certificateBefore.Number.ToString().PadLeft(6, '0'), _viewModel.certificateBefore.Categories, _viewModel.certificateBefore.DateIssued)).Trim();
                    }
                }
            }
        }

        /// <summary>
        /// Prints through a command with a null parameter, like the other command-backed print
        /// items.
        /// </summary>
        private void DeclarationDeprivation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintDeclarationDeprivationCommand.Execute(null);
        }

        private void SetExpirience_Click(object sender, EventArgs e)
        {
            _viewModel.SetExpirience();
        }

        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintInquiryCertificateCommand.Execute(null);
        }

        private void biPrintFinal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintFinal();
        }

        private void barPrintStatementSecond_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintStatementSecond();
        }

        private void barPrintStatementBelgorod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintStatementBelgorod();
        }

        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintDeprivationNotificationPerson();
        }

        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintDeprivationNotificationGibdd();
        }

        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintDeclarationThird();
        }

        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _viewModel.PrintEducationDocument();
        }

        /// <summary>
        /// The requisites editor is enabled exactly while the box is checked.
        /// </summary>
        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            meNationalRequisites.Enabled = checkEdit2.Checked;
            // The model is changed only when the box is unchecked and a model is loaded. In that
            // case IsNational becomes false and the requisites are discarded, so re-checking
            // starts from empty requisites. Checking the box does not set IsNational here.
            if (_viewModel.Model != null && !checkEdit2.Checked)
            {
                _viewModel.Model.IsNational = checkEdit2.Checked;
                _viewModel.Model.NationalCertificateRequisites = null;
            }
        }

        /// <summary>
        /// Returns a new write-off form on each call, so no state carries over between write-offs.
        /// </summary>
        public IS.DaldeNia.UI.Common.ViewModels.IExecutableForm<IS.DaldeNia.Core.Data.SurrenderedGrz> GetWriteOffForm()
        {
            return new IS.DaldeNia.UI.SpecialDocument.WinForms.SpecialProductionWritingOffForm();
        }

        protected override void Dispose(bool disposing)
        {
            // Both item controls have their data contexts cleared before anything is disposed, so
            // they no longer point at their data while the view model below is released.
            educationDocumentItemsControl1.DataContext = null;
            submittedDocumentItemsControl1.DataContext = null;
            // Designer components are released only on an explicit dispose, not on a finalizer
            // pass.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The view model is disposed whatever the value of disposing, unlike components, and
            // before the base form runs its own cleanup.
            if (_viewModel != null)
                _viewModel.Dispose();
            base.Dispose(disposing);
        }
    }
}
