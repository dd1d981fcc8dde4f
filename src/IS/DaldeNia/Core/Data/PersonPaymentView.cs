using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Платёжный документ лица с неизрасходованным остатком.
    /// </summary>
    public class PersonPaymentView : DomainObject
    {
        public long? Person_Id { get; set; }

        public string Number { get; set; }

        public DateTime? PaymentDate { get; set; }

        public decimal? Amount { get; set; }

        /// <summary>
        /// Сумма документа за вычетом оплат платных действий.
        /// </summary>
        public decimal? Rest { get; set; }
    }
}
