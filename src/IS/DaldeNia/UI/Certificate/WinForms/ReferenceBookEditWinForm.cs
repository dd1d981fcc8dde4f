/*
 * Record card form whose one name editor and button panel are wired to an edit view model by Bind.
 */
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Карточка записи справочника: наименование.
    /// </summary>
    public partial class ReferenceBookEditWinForm<T> : AbstractEditWinForm<T>
    {
        public ReferenceBookEditWinForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Связывает карточку с моделью представления записи.
        /// </summary>
        protected IAbstractEditViewModel<T> Bind(IAbstractEditViewModel<T> viewModel)
        {
            // teName's EditValue is bound to Name on this source, so edits in the box go to the
            // model object.
            modelBindingSource.DataSource = viewModel.Model;
            teName.Properties.ReadOnly = viewModel.IsReadOnly;
            editFormButtonsControl1.ViewModel = viewModel;
            // Returns its argument unchanged, for chaining.
            return viewModel;
        }
    }
}
