/*
 * Builds a flat list of a operation's paid actions and their payments. Each paid action gives one
 * row per payment, or a single row with no price, number or date when it has no payments. Type
 * names and missing payment documents are read in one unit of work. A double-click or Enter raises
 * ExecutionFinished with the paid action of the current row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Payment.Views.Payment;

namespace IS.DaldeNia.UI.Payment.ViewModels.Payment
{
    /// <summary>
    /// Платные действия операции с их оплатами: строка на оплату, действие без оплат - одной строкой.
    /// </summary>
    public class PaidActionOperationDataViewModel : AbstractViewModel, IAbstractDataViewModel
    {
        /// <param name="paidActions">Платные действия операции, в том числе ещё не сохранённые.</param>
        public PaidActionOperationDataViewModel(IEnumerable<PaidAction> paidActions)
        {
            // Example: action A with two payments and action B with none give three rows: A with
            // its first payment, A with its second, then B alone.
            var rows = new List<PaidActionPaymentView>();
            // One context serves all lookups for all actions and is disposed once the rows are
            // built.
            using (var context = new UnitOfWork(false))
            {
                var paidActionTypeDao = new PaidActionTypeDAO(context);
                var paymentDocumentDao = new PaymentDocumentDAO(context);
                foreach (var paidAction in paidActions)
                {
                    // With no type id nothing is read and the row's type name stays null, as it
                    // does when GetById returns null.
                    var type = paidAction.PaidActionType_Id == null ? null : paidActionTypeDao.GetById(paidAction.PaidActionType_Id.Value);
                    var typeName = type == null ? null : type.Name;
                    // An action without payments, including an unsaved one, still gets one row so
                    // it can be seen and chosen.
                    if (paidAction.Payment.Count == 0)
                    {
                        rows.Add(new PaidActionPaymentView { PaidAction = paidAction, PaidActionType = typeName });
                    }
                    foreach (var item in paidAction.Payment)
                    {
                        // The payment's loaded document is used first; only when it is absent is
                        // the document read by id. With neither, number and date stay null.
                        var document = item.PaymentDocument
                            ?? (item.PaymentDocument_Id == null ? null : paymentDocumentDao.GetById(item.PaymentDocument_Id.Value));
                        rows.Add(new PaidActionPaymentView
                        {
                            PaidAction = paidAction, PaidActionType = typeName, Price = item.Price,
                            Number = document == null ? null : document.Number, PaymentDate = document == null ? null : document.PaymentDate
                        });
                    }
                }
            }
            DataCollection = new RangeListCollectionView(rows);
        }

        public RangeListCollectionView DataCollection { get; private set; }

        /// <summary>
        /// Выбрано платное действие.
        /// </summary>
        public event Action<PaidAction> ExecutionFinished;

        /// <summary>
        /// Does nothing when no row is current or nothing has subscribed to ExecutionFinished.
        /// </summary>
        public void DataGridDoubleClick()
        {
            var row = DataCollection.CurrentItem as PaidActionPaymentView;
            if (row != null && ExecutionFinished != null)
            {
                ExecutionFinished(row.PaidAction);
            }
        }

        /// <summary>
        /// Enter acts the same as a double-click on the grid.
        /// </summary>
        public void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DataGridDoubleClick();
            }
        }
    }
}
