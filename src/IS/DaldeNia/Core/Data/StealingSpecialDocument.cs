using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Похищенные или утерянные бланки (диапазон номеров одной серии).
    /// </summary>
    public class StealingSpecialDocument : DomainObject
    {
        public string Serie { get; set; }

        public int? StartNumber { get; set; }

        public int? EndNumber { get; set; }

        public DateTime DateStealing { get; set; }

        /// <summary>
        /// Регион, где бланки утеряны.
        /// </summary>
        public string Region { get; set; }

        public Inspectorate Inspectorate { get; set; }

        public Subtype Subtype { get; set; }

        /// <summary>
        /// Утерян (не похищен).
        /// </summary>
        public bool IsLost { get; set; }

        /// <summary>
        /// Операция, при которой бланк заменён.
        /// </summary>
        public long? Operation_Id { get; set; }

        /// <summary>
        /// Утерян в Минсельхозе (0 - нет).
        /// </summary>
        public int IsMSHLost { get; set; }
    }
}
