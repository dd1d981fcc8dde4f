/*
 * Edit card for a lost or stolen blank range. The view model is built from the execute type, the
 * item, this form and the properties array. Its Model becomes the source of modelBindingSource,
 * which the designer binds to Serie, StartNumber, EndNumber, DateStealing and IsLost, and the view
 * model also drives the button bar.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Stealing.ViewModels;

namespace IS.DaldeNia.UI.Stealing.WinForms
{
    /// <summary>
    /// Карточка утерянных (похищенных) бланков.
    /// </summary>
    public partial class StealingSpecialDocumentEditWinForm : AbstractEditWinForm<StealingSpecialDocument>
    {
        public StealingSpecialDocumentEditWinForm()
        {
            InitializeComponent();
        }

        /// <param name="properties">Операция, бланк которой утерян.</param>
        protected override IAbstractEditViewModel<StealingSpecialDocument> CreateEditViewModel(ExecuteType executeType, StealingSpecialDocument item, object[] properties)
        {
            var viewModel = new StealingSpecialDocumentEditViewModel(executeType, item, this, properties);
            modelBindingSource.DataSource = viewModel.Model;
            editFormButtonsControl1.ViewModel = viewModel;
            return viewModel;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's container owns modelBindingSource, so it is disposed here before the
            // base form disposes its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
