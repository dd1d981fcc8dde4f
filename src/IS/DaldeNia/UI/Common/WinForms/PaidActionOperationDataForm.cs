/*
 * Lists the paid actions of an operation. Execute wraps the first extra argument in a
 * PaidActionOperationDataViewModel, binds it to the grid and shows the form via MdiManager. When
 * the view model raises ExecutionFinished, the chosen action goes to the stored callback and the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Payment.ViewModels.Payment;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Платные действия операции с их оплатами; двойной щелчок передаёт платное действие строки в callback.
    /// </summary>
    public partial class PaidActionOperationDataForm : Form, IExecutableDataForm<PaidAction>
    {
        private Action<PaidAction> _callback;

        public PaidActionOperationDataForm()
        {
            InitializeComponent();
        }

        /// <param name="properties">Платные действия операции (IEnumerable&lt;PaidAction&gt;).</param>
        public void Execute(DataFormExecuteType executeType, Action<PaidAction> callback, params object[] properties)
        {
            _callback = callback;
            // properties[0] must be an IEnumerable<PaidAction>; a missing argument or another type
            // throws here.
            var viewModel = new PaidActionOperationDataViewModel((IEnumerable<PaidAction>)properties[0]);
            viewModel.ExecutionFinished += OnExecutionFinished;
            gcData.ViewModel = viewModel;
            MdiManager.Show(this);
        }

        private void OnExecutionFinished(PaidAction item)
        {
            // Without a callback the form stays open and the item is dropped.
            if (_callback != null)
            {
                _callback(item);
                Close();
            }
        }
    }
}
