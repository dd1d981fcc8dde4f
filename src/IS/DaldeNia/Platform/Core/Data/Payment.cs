namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Оплата платного действия из платёжного документа.
    /// </summary>
    public class Payment : DomainObject
    {
        public long? PaymentDocument_Id { get; set; }

        public PaymentDocument PaymentDocument { get; set; }

        /// <summary>
        /// Сумма, зачтённая из документа.
        /// </summary>
        public decimal? Price { get; set; }
    }
}
