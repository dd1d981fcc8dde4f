/*
 * Shows an EPGUCertificateIssueStatement read-only. CreateEditViewModel builds the view model from
 * the item and the form itself, binds its Model to the binding source and the education grid,
 * fills the person, exams and notes fields from computed values, and locks the editors. Three
 * buttons forward to view model actions and are enabled only when the view model reports a person.
 * Each form property calls its factory, so every read yields whatever form the factory returns.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.EPGU.ViewModels;
using IS.DaldeNia.UI.EPGU.Views;

namespace IS.DaldeNia.UI.EPGU.WinForms
{
    /// <summary>
    /// Заявление о выдаче удостоверения с портала госуслуг (только просмотр). Формы, которые оно
    /// открывает, даёт вызывающий: каждый раз новую.
    /// </summary>
    public partial class EPGUCertificateIssueStatementEditWinForm : AbstractEditWinForm<EPGUCertificateIssueStatement>, IEPGUCertificateIssueStatementEditView
    {
        /// <summary>
        /// Factories from the caller, invoked on each property read rather than once in the
        /// constructor.
        /// </summary>
        private readonly Func<IExecutableForm<Core.Data.AdministrativeViolation>> _administrativeViolationForm;
        private readonly Func<IExecutableForm<CommonCertificateOperation>> _commonCertificateOperationForm;
        private readonly Func<IExecutableForm<GibddDeprivation>> _gibddDeprivationForm;
        /// <summary>
        /// Assigned only in CreateEditViewModel; the click handlers dereference it, so that method
        /// must have run first.
        /// </summary>
        private EPGUCertificateIssueStatementEditViewModel _viewModel;

        public EPGUCertificateIssueStatementEditWinForm(Func<IExecutableForm<Core.Data.AdministrativeViolation>> administrativeViolationForm,
            Func<IExecutableForm<CommonCertificateOperation>> commonCertificateOperationForm,
            Func<IExecutableForm<GibddDeprivation>> gibddDeprivationForm)
        {
            _administrativeViolationForm = administrativeViolationForm;
            _commonCertificateOperationForm = commonCertificateOperationForm;
            _gibddDeprivationForm = gibddDeprivationForm;
            InitializeComponent();
        }

        public IExecutableForm<Core.Data.AdministrativeViolation> AdministrativeViolationForm
        {
            // Two reads call the factory twice, so callers should keep the returned form rather
            // than read the property again.
            get { return _administrativeViolationForm(); }
        }

        public IExecutableForm<CommonCertificateOperation> CommonCertificateOperationForm
        {
            get { return _commonCertificateOperationForm(); }
        }

        public IExecutableForm<GibddDeprivation> GibddDeprivationForm
        {
            get { return _gibddDeprivationForm(); }
        }

        protected override IAbstractEditViewModel<EPGUCertificateIssueStatement> CreateEditViewModel(ExecuteType executeType, EPGUCertificateIssueStatement item, object[] properties)
        {
            _viewModel = new EPGUCertificateIssueStatementEditViewModel(item, this);
            // Designer bindings point at this source, so bound fields show the model's values from
            // here on.
            modelBindingSource.DataSource = _viewModel.Model;
            tePerson.Text = _viewModel.PersonFullname;
            mePassedExams.Text = _viewModel.PassedExams;
            meSpecialNotes.Text = _viewModel.SpecialNotesText;
            gcEducationDocuments.DataSource = _viewModel.Model.EPGUEducationDocument;
            // Only direct children of the form are visited; MemoEdit and DateEdit derive from
            // TextEdit and are locked here too.
            foreach (var editor in Controls.OfType<TextEdit>())
            {
                editor.Properties.ReadOnly = true;
            }
            // The category checkboxes sit inside the group box, not on the form, so the loop above
            // misses them.
            foreach (var category in grpCategories.Controls.OfType<CheckEdit>())
            {
                category.Properties.ReadOnly = true;
            }
            // One flag drives all three buttons: with no person, none can be pressed.
            btnIssueCertificate.Enabled = btnAdministrativeViolation.Enabled = btnGibddDeprivation.Enabled = _viewModel.HasPerson;
            editFormButtonsControl1.ViewModel = _viewModel;
            return _viewModel;
        }

        private void btnIssueCertificate_Click(object sender, EventArgs e)
        {
            _viewModel.IssueCertificate();
        }

        private void btnAdministrativeViolation_Click(object sender, EventArgs e)
        {
            _viewModel.AddAdministrativeViolation();
        }

        private void btnGibddDeprivation_Click(object sender, EventArgs e)
        {
            _viewModel.AddGibddDeprivation();
        }
    }
}
