/*
 * Form for one administrative violation. CreateEditViewModel builds the view model with this form
 * as its view, binds the editors to its Model and hands both to the button bar.
 */
using DevExpress.XtraEditors;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.AdministrativeViolation.WinForms
{
    /// <summary>
    /// Карточка "Административное правонарушение" лица.
    /// </summary>
    public partial class AdministrativeViolationEditWinForm : AbstractEditWinForm<Core.Data.AdministrativeViolation>
    {
        public AdministrativeViolationEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<Core.Data.AdministrativeViolation> CreateEditViewModel(ExecuteType executeType, Core.Data.AdministrativeViolation item, object[] properties)
        {
            var viewModel = new AdministrativeViolationEditViewModel(executeType, item, this);
            modelBindingSource.DataSource = viewModel.Model;
            // The date, article and fine editors are all TextEdit, so one loop makes them
            // read-only together with the view model. The check box is not a TextEdit and is set
            // on its own.
            foreach (var editor in new TextEdit[] { deViolationDate, teArticle, teFineAmount })
            {
                editor.Properties.ReadOnly = viewModel.IsReadOnly;
            }
            ceIsPaid.Properties.ReadOnly = viewModel.IsReadOnly;
            editFormButtonsControl1.ViewModel = viewModel;
            editFormButtonsControl1.ViewModelBindingSource = modelBindingSource;
            return viewModel;
        }
    }
}
