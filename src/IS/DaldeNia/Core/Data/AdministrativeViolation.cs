/*
 * Stores one administrative offence of a person with its fine. CheckPersonViolations in
 * AdministrativeViolationDAO lists the rows whose IsPaid is false.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Административное правонарушение лица.
    /// </summary>
    public class AdministrativeViolation : DomainObject
    {
        public long? Person_Id { get; set; }

        public DateTime? ViolationDate { get; set; }

        public string Article { get; set; }

        public decimal? FineAmount { get; set; }

        public bool IsPaid { get; set; }
    }
}
