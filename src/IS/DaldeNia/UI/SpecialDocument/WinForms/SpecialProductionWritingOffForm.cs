/*
 * Form for writing off a blank at an operation. CreateEditViewModel builds the view model with the
 * operation id from properties[0] and points the binding source at its model. It makes the three
 * editors read-only when the view model is read-only, then gives the button control both the view
 * model and the binding source.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.SpecialDocument.ViewModels.SpecialDocument;

namespace IS.DaldeNia.UI.SpecialDocument.WinForms
{
    /// <summary>
    /// Списание бланка спецпродукции: серия, номер, дата. properties[0] - id операции (long), при
    /// которой бланк списывается; после сохранения callback получает списанный бланк.
    /// </summary>
    public partial class SpecialProductionWritingOffForm : AbstractEditWinForm<SurrenderedGrz>
    {
        public SpecialProductionWritingOffForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<SurrenderedGrz> CreateEditViewModel(ExecuteType executeType, SurrenderedGrz item, object[] properties)
        {
            // properties[0] must hold a boxed long operation id.
            var viewModel = new SpecialProductionWritingOffViewModel(executeType, item, this, (long)properties[0]);
            modelBindingSource.DataSource = viewModel.Model;
            // The chained assignment gives all three editors the same IsReadOnly value.
            teSerie.Properties.ReadOnly = teNumber.Properties.ReadOnly = deSurrenderDate.Properties.ReadOnly = viewModel.IsReadOnly;
            editFormButtonsControl1.ViewModel = viewModel;
            editFormButtonsControl1.ViewModelBindingSource = modelBindingSource;
            return viewModel;
        }
    }
}
