/*
 * Records one surrendered blank by serie and number. Operation_Id and Inspectorate_Id are
 * nullable, so a blank need not be tied to either.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Сданный (списанный) бланк спецпродукции.
    /// </summary>
    public class SurrenderedGrz : DomainObject
    {
        public string Serie { get; set; }

        public int? Number { get; set; }

        public DateTime? SurrenderDate { get; set; }

        public long? Operation_Id { get; set; }

        public long? Inspectorate_Id { get; set; }
    }
}
