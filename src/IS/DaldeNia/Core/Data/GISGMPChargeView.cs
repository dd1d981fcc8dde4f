/*
 * A charge row for lists. Uin is text, and Operation_Id is nullable, so a charge need not belong
 * to an operation.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Начисление ГИС ГМП, как его показывают списки.
    /// </summary>
    public class GISGMPChargeView : DomainObject
    {
        public string Uin { get; set; }

        public long? Person_Id { get; set; }

        public long? Operation_Id { get; set; }

        public string Purpose { get; set; }

        public decimal? Amount { get; set; }

        public DateTime? ChargeDate { get; set; }

        public bool IsPaid { get; set; }
    }
}
