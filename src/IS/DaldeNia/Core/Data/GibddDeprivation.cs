/*
 * Records a GIBDD enforcement document that deprives a person of the right to drive. The person is
 * held by name and birth date, not by a person reference. DeprivationMonthCount and EndDate are
 * stored separately, and nothing in this class keeps them consistent with ActivateDate.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Исполнительный документ ГИБДД о лишении права управления.
    /// </summary>
    public class GibddDeprivation : DomainObject
    {
        /// <summary>
        /// Фамилия, имя, отчество лишённого.
        /// </summary>
        public string FIO { get; set; }

        public DateTime? BirthDate { get; set; }

        public DateTime? ActivateDate { get; set; }

        public DateTime? EndDate { get; set; }

        public long? Inspectorate_Id { get; set; }

        public string CourtOrderNumber { get; set; }

        public int? DeprivationMonthCount { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public string Note { get; set; }

        public DateTime? NoticePersonDate { get; set; }

        public DateTime? NotiсeGibddDate { get; set; }
    }
}
