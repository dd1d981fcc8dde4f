using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Исполнительный документ ГИБДД о лишении права управления.
    /// </summary>
    public class GibddDeprivation : DomainObject
    {
        public string CourtOrderNumber { get; set; }

        public int? DeprivationMonthCount { get; set; }

        public DateTime? DeliveryDate { get; set; }
    }
}
