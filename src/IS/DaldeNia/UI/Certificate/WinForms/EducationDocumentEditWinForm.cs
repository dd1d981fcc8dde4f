/*
 * Edit card for one education document. The base form calls CreateEditViewModel, which builds the
 * view model and fills the type lookup. It then points the binding source at the model and hands
 * the view model to the image and buttons controls. In read-only mode the six editors are locked
 * and the fill button is hidden. The fill button asks the view model to copy data from the last
 * document and then refreshes the bindings.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common.ViewModels;
using DevExpress.XtraEditors.Repository;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Карточка "Документ об обучении".
    /// </summary>
    public partial class EducationDocumentEditWinForm : FakeEducationDocumentEditWinForm, IEducationDocumentEditView
    {
        /// <summary>
        /// Set only in CreateEditViewModel, so the click handler depends on that call having run
        /// first.
        /// </summary>
        private EducationDocumentEditViewModel _viewModel;

        public EducationDocumentEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Форма операции выдачи удостоверения.
        /// </summary>
        public IExecutableForm<CommonCertificateOperation> CommonCertificateOperationForm
        {
            get { return new CommonCertificateIssueEditWinForm(); }
        }

        protected override IAbstractEditViewModel<EducationDocument> CreateEditViewModel(ExecuteType executeType, EducationDocument item, object[] properties)
        {
            _viewModel = new EducationDocumentEditViewModel(executeType, item, this, properties);
            // DisplayMember and ValueMember are both Name, so the bound Type property gets the
            // chosen type's name, not the type object.
            lueType.Properties.DataSource = _viewModel.listEducationDocumentType;
            // Swaps the design-time type source for the live model, so every bound editor reads
            // and writes this instance.
            modelBindingSource.DataSource = _viewModel.Model;
            // Модель представления (DependencyObject) в Mono не годится источником привязки: нет GetHashCode.
            imageControl1.ViewModel = _viewModel.ImageControlModel;
            // ReadOnly is set on each editor's Properties object; the image and buttons controls
            // get their state through their view models.
            foreach (var editor in new RepositoryItem[] { lueType.Properties, teNumber.Properties, acIssued.Properties,
                teQualification.Properties, teCategories.Properties, deIssueDate.Properties })
            {
                editor.ReadOnly = _viewModel.IsReadOnly;
            }
            btnLoadFromLastDocument.Visible = !_viewModel.IsReadOnly;
            editFormButtonsControl1.ViewModel = _viewModel;
            editFormButtonsControl1.ViewModelBindingSource = modelBindingSource;
            return _viewModel;
        }

        private void btnLoadFromLastDocument_Click(object sender, EventArgs e)
        {
            _viewModel.LoadFromLastDocument();
            // The model was changed behind the bindings, so ResetBindings(false) makes the editors
            // re-read its values; false means only values changed, not the property list.
            modelBindingSource.ResetBindings(false);
        }
    }
}
