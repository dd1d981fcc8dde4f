using System;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Платёжный документ лица (квитанция, платёжное поручение).
    /// </summary>
    public class PaymentDocument : DomainObject
    {
        public long? Person_Id { get; set; }

        public string Number { get; set; }

        public DateTime? PaymentDate { get; set; }

        /// <summary>
        /// Уплаченная сумма.
        /// </summary>
        public decimal? Amount { get; set; }
    }
}
