/*
 * Shows a portal statement for a temporary certificate as a view-only card. The view model built
 * from the item fills the binding source, the person and notes boxes and the education documents
 * grid. Then every text editor on the form and every check box in the categories group is locked.
 */
using System.Linq;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.EPGU.ViewModels;

namespace IS.DaldeNia.UI.EPGU.WinForms
{
    /// <summary>
    /// Заявление о выдаче временного удостоверения с портала госуслуг (только просмотр).
    /// </summary>
    public partial class EPGUTempCertificateIssueStatementEditWinForm : AbstractEditWinForm<EPGUTempCertificateIssueStatement>
    {
        public EPGUTempCertificateIssueStatementEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<EPGUTempCertificateIssueStatement> CreateEditViewModel(ExecuteType executeType, EPGUTempCertificateIssueStatement item, object[] properties)
        {
            var viewModel = new EPGUTempCertificateIssueStatementEditViewModel(item, this);
            modelBindingSource.DataSource = viewModel.Model;
            // Person name and notes are set once as plain text, not bound, so later changes to the
            // model do not reach these boxes.
            tePerson.Text = viewModel.PersonFullname;
            meSpecialNotes.Text = viewModel.SpecialNotesText;
            gcEducationDocuments.DataSource = viewModel.Model.EPGUTempEducationDocument;
            // Controls holds only the form's direct children, so editors inside containers are not
            // reached here; that is why the categories group is walked on its own.
            foreach (var editor in Controls.OfType<TextEdit>())
            {
                editor.Properties.ReadOnly = true;
            }
            foreach (var category in grpCategories.Controls.OfType<CheckEdit>())
            {
                category.Properties.ReadOnly = true;
            }
            editFormButtonsControl1.ViewModel = viewModel;
            return viewModel;
        }
    }
}
