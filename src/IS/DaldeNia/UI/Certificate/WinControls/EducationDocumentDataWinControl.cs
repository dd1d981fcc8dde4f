/*
 * Grid control that lists education documents using the designer layout. It binds to its view
 * model once, through the ViewModel setter. It also gives its caption, hands out edit forms, and
 * disposes the view model along with itself.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.WinForms;

namespace IS.DaldeNia.UI.Certificate.WinControls
{
    public partial class EducationDocumentDataWinControl : FakeEducationDocumentDataWinControl, IOperationDataView<EducationDocument>
    {
        public EducationDocumentDataViewModel _viewModel;

        public EducationDocumentDataWinControl()
        {
            InitializeComponent();
        }

        protected override string Text
        {
            get { return "Операции Документы об обучении"; }
        }

        public EducationDocumentDataViewModel ViewModel
        {
            set
            {
                // Only the first non-null value is taken and later ones are ignored, so the grid,
                // the bar manager and Dispose all refer to the same view model.
                if (value != null && _viewModel == null)
                {
                    _viewModel = value;

                    gcData.ViewModel = value;
                    bmData.ViewModel = value;
                }
            }
        }

        /// <summary>
        /// Every access creates a new edit form instance.
        /// </summary>
        IExecutableForm<EducationDocument> IDataView<EducationDocument>.EditForm
        { get { return new EducationDocumentEditWinForm(); } }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The view model is disposed before the base class cleans up.
            if (disposing && _viewModel != null)
            {
                _viewModel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
