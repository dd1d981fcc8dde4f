/*
 * Holds one bailiff's driving restriction for a person: document number, start and end dates, and
 * a note. Every value may be null.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Ограничение права управления по постановлению судебного пристава.
    /// </summary>
    public class UTMLimitationByFSSP : DomainObject
    {
        public long? Person_Id { get; set; }

        public string DocumentNumber { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Note { get; set; }
    }
}
