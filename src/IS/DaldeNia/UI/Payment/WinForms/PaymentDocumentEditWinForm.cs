/*
 * Shows the card for a person's payment document. The view model is built from the list row and
 * the person id, and its PaymentDocument is bound to the number, date and amount editors. These
 * editors are locked when the view model is read-only, and the buttons control gets both the view
 * model and the binding source.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Payment.ViewModels.Payment;

namespace IS.DaldeNia.UI.Payment.WinForms
{
    /// <summary>
    /// Карточка "Платёжный документ" лица: номер, дата оплаты, сумма.
    /// </summary>
    public partial class PaymentDocumentEditWinForm : AbstractEditWinForm<PersonPaymentView>
    {
        public PaymentDocumentEditWinForm()
        {
            InitializeComponent();
        }

        /// <param name="properties">Id лица.</param>
        protected override IAbstractEditViewModel<PersonPaymentView> CreateEditViewModel(ExecuteType executeType, PersonPaymentView item, object[] properties)
        {
            var viewModel = new PaymentDocumentEditViewModel(executeType, item, this, properties);
            modelBindingSource.DataSource = viewModel.Model;
            // Read-only is set editor by editor, so any editor added to the form must also be
            // locked here.
            teNumber.Properties.ReadOnly = viewModel.IsReadOnly;
            dePaymentDate.Properties.ReadOnly = viewModel.IsReadOnly;
            teAmount.Properties.ReadOnly = viewModel.IsReadOnly;
            editFormButtonsControl1.ViewModel = viewModel;
            editFormButtonsControl1.ViewModelBindingSource = modelBindingSource;
            return viewModel;
        }
    }
}
