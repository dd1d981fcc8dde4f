/*
 * Lets a subclass attach one view model that gcData and bmData share, and disposes that view model
 * when the form is disposed.
 */
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Список справочника: наименования записей и панель команд модели представления.
    /// </summary>
    public partial class ReferenceBookDataWinForm<T> : AbstractDataWinForm<T>
    {
        /// <summary>
        /// Null until SetViewModel runs; kept only so Dispose can release the view model.
        /// </summary>
        private AbstractViewModel _viewModel;

        public ReferenceBookDataWinForm()
        {
            InitializeComponent();
        }

        protected void SetViewModel<TViewModel>(TViewModel viewModel)
            where TViewModel : AbstractViewModel, IAbstractDataViewModel
        {
            _viewModel = viewModel;
            gcData.ViewModel = viewModel;
            bmData.ViewModel = viewModel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Checked outside the disposing test, so the view model is disposed on either Dispose
            // path.
            if (_viewModel != null)
            {
                _viewModel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
