/*
 * Edit card for a GibddDeprivation record. When the base form asks for a view model,
 * CreateEditViewModel builds a GibddDeprivationEditViewModel from the execute type, the item and
 * this form. It makes the view model's Model the data source of modelBindingSource and sets all
 * seven editors read-only or editable from the view model's IsReadOnly. It then gives the same
 * view model to the button control and returns it to the base form.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Stealing.ViewModels;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Stealing.WinForms
{
    /// <summary>
    /// Карточка "Лишение права управления (ГИБДД)".
    /// </summary>
    public partial class GibddDeprivationEditWinForm : AbstractEditWinForm<GibddDeprivation>
    {
        public GibddDeprivationEditWinForm()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<GibddDeprivation> CreateEditViewModel(ExecuteType executeType, GibddDeprivation item, object[] properties)
        {
            var viewModel = new GibddDeprivationEditViewModel(executeType, item, this);
            modelBindingSource.DataSource = viewModel.Model;
            foreach (var editor in new TextEdit[] { teFIO, deBirthDate, teCourtOrderNumber, deActivateDate, deEndDate, teDeprivationMonthCount, deDeliveryDate })
            {
                editor.Properties.ReadOnly = viewModel.IsReadOnly;
            }
            editFormButtonsControl1.ViewModel = viewModel;
            return viewModel;
        }
    }
}
