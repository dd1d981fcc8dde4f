using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Контроль за лицом (запрет операций с ним).
    /// </summary>
    public class GuardControl : DomainObject
    {
        public long? Person_Id { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Reason { get; set; }

        public long? Inspectorate_Id { get; set; }
    }
}
