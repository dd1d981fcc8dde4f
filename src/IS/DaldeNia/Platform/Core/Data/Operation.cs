using System;
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.Platform.Core.Data
{
    /// <summary>
    /// Операция с лицом: выдача удостоверения, временного разрешения.
    /// </summary>
    public abstract class Operation : DomainObject
    {
        /// <summary>
        /// Вид операции.
        /// </summary>
        public long? OperationType_Id { get; set; }

        public DateTime? OperationDate { get; set; }

        /// <summary>
        /// Инспектор, выполнивший операцию.
        /// </summary>
        public Inspector Inspector { get; set; }

        public long? Inspector_Id { get; set; }

        public long? Inspectorate_Id { get; set; }

        /// <summary>
        /// Лицо.
        /// </summary>
        public long? Person_Id { get; set; }

        public ICollection<PaidAction> PaidAction { get; set; } = new List<PaidAction>();

        public ICollection<OperationSpecialDocument> OperationSpecialDocument { get; set; } = new List<OperationSpecialDocument>();
    }
}
