/*
 * Sets up the WinForms card for issuing, correcting or viewing a time resolution around a
 * TimeResolutionIssueOperationEditViewModel. CreateEditViewModel builds the view model, then hands
 * its lists, model and child view models to the editors, the paid-actions grid and the button
 * control, and locks every editor when the card is read-only. The event handlers afterwards work
 * only through the stored view model, so CreateEditViewModel must have run first.
 */
using System;
using DevExpress.XtraEditors.Repository;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Карточка "Временное разрешение": выдача, корректировка и просмотр.
    /// </summary>
    public partial class TimeResolutionEditWinForm : FakeTimeResolutionEditWinForm
    {
        /// <summary>
        /// Set by CreateEditViewModel; the handlers below read it without a null check.
        /// </summary>
        private TimeResolutionIssueOperationEditViewModel _viewModel;

        public TimeResolutionEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<TimeResolutionIssueOperation> CreateEditViewModel(ExecuteType executeType, TimeResolutionIssueOperation item, object[] properties)
        {
            _viewModel = new TimeResolutionIssueOperationEditViewModel(executeType, item, this, properties);
            // IsReadOnly is tested first, so any read-only execute type gets the viewing title;
            // otherwise Add and AddCommand give the issue title and every other type, such as
            // Edit, gives the correction title.
            Text = _viewModel.IsReadOnly ? "Просмотр временного разрешения"
                : executeType == ExecuteType.Add || executeType == ExecuteType.AddCommand ? "Выдача временного разрешения"
                : "Корректировка временного разрешения";
            cbReasonIssued.Properties.Items.AddRange(_viewModel.ListReasonIssued.ToArray());
            leSpecialMark.Properties.DataSource = _viewModel.ListCertificateSpecialMark;
            modelBindingSource.DataSource = _viewModel.Model;
            issuedSpecialDocumentControl1.ViewModel = _viewModel.TimeResolutionSpecialDocument;
            gcPaidActions.DataSource = _viewModel.PaidActionCollection;
            foreach (var editor in new RepositoryItem[] { ceAI.Properties, ceAII.Properties, ceAIII.Properties, ceAIV.Properties,
                ceB.Properties, ceC.Properties, ceD.Properties, ceE.Properties, ceF.Properties, deOperationDate.Properties, deEndDate.Properties,
                teSerieCertificate.Properties, teNumberCertificate.Properties, cbReasonIssued.Properties, leSpecialMark.Properties,
                meSpecialNotes.Properties, meNote.Properties })
            {
                editor.ReadOnly = _viewModel.IsReadOnly;
            }
            // AllowPrint is read once here, so for a new record (Id 0) both print buttons start
            // disabled.
            btnPrintTimeResolution.Enabled = btnPrintFinal.Enabled = _viewModel.AllowPrint;
            editFormButtonsControl1.ViewModel = _viewModel;
            editFormButtonsControl1.ViewModelBindingSource = modelBindingSource;
            return _viewModel;
        }

        /// <summary>
        /// Выбранная особая отметка дописывается к особым отметкам через запятую.
        /// </summary>
        private void leSpecialMark_EditValueChanged(object sender, EventArgs e)
        {
            var mark = leSpecialMark.EditValue as CertificateSpecialMark;
            if (mark == null)
            {
                return;
            }
            var notes = _viewModel.Model.SpecialNotes;
            // Example: notes " mark A " plus mark B give "mark A, mark B"; empty or whitespace
            // notes become just the mark name.
            _viewModel.Model.SpecialNotes = string.IsNullOrWhiteSpace(notes) ? mark.Name : notes.Trim() + ", " + mark.Name;
            // The model property was set directly, so the bound editors are told to reread the
            // values.
            modelBindingSource.ResetBindings(false);
            // Clearing the lookup raises this handler again with a null value, which the check
            // above turns into an early return; it also lets the same mark be picked again.
            leSpecialMark.EditValue = null;
        }

        private void btnPrintTimeResolution_Click(object sender, EventArgs e)
        {
            _viewModel.PrintTimeResolution();
        }

        private void btnPrintFinal_Click(object sender, EventArgs e)
        {
            _viewModel.PrintFinal();
        }
    }
}
