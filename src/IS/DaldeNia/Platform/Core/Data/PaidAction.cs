using System.Collections.Generic;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Платное действие операции.
    /// </summary>
    public class PaidAction : DomainObject
    {
        public long? PaidActionType_Id { get; set; }

        /// <summary>
        /// Оплаты действия платёжными документами.
        /// </summary>
        public ICollection<Payment> Payment { get; set; } = new List<Payment>();
    }
}
