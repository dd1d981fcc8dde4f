using System;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Ограничение лица: лишение, контроль или ограничение ФССП.
    /// </summary>
    public class UnitedPersonRestrictionView : DomainObject
    {
        public long? Person_Id { get; set; }

        /// <summary>
        /// Вид ограничения; Id - запись этого вида.
        /// </summary>
        public RestrictionType RestrictionType { get; set; }

        public string Name { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
