using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.UI.Payment.Views.Payment
{
    /// <summary>
    /// Строка списка платных действий операции: действие и одна его оплата (без оплат - пустые поля оплаты).
    /// </summary>
    public class PaidActionPaymentView
    {
        public PaidAction PaidAction { get; set; }

        /// <summary>
        /// Вид платного действия.
        /// </summary>
        public string PaidActionType { get; set; }

        /// <summary>
        /// Номер платёжного документа.
        /// </summary>
        public string Number { get; set; }

        public DateTime? PaymentDate { get; set; }

        /// <summary>
        /// Сумма оплаты.
        /// </summary>
        public decimal? Price { get; set; }
    }
}
