/*
 * Shows the GIS GMP charges of one person for selection and hands the chosen charge back to the
 * caller. Execute builds the view model from the person id, switches it to selecting mode,
 * subscribes OnExecutionFinished to its finish event, binds it to the grid and only then shows the
 * form with the callback. The Select button raises that event with the current row. Dispose also
 * releases the view model.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Payment.ViewModels.Payment;

namespace IS.DaldeNia.UI.Payment.WinForms
{
    /// <summary>
    /// Выбор начисления ГИС ГМП лица: выбранное начисление передаётся в callback.
    /// </summary>
    public partial class SelectedChargeDataWinForm : AbstractSelectDataWinForm<GISGMPChargeView>, IExecutableDataForm<GISGMPChargeView>
    {
        private GISGMPChargeDataViewModel _viewModel;

        public SelectedChargeDataWinForm()
        {
            InitializeComponent();
        }

        /// <param name="properties">Id лица.</param>
        public void Execute(DataFormExecuteType executeType, Action<GISGMPChargeView> callback, params object[] properties)
        {
            // The cast needs properties[0] to hold a boxed long with the person id.
            _viewModel = new GISGMPChargeDataViewModel(executeType, this, (long)properties[0]);
            _viewModel.IsSelecting = true;
            _viewModel.ExecutionFinished += OnExecutionFinished;
            gcData.ViewModel = _viewModel;
            ShowForSelect(callback);
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            _viewModel.RaiseExecutionFinishedEvent(_viewModel.SelectedItem);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // _viewModel stays null if Execute was never called, hence the check before disposing
            // it.
            if (disposing && _viewModel != null)
            {
                _viewModel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
