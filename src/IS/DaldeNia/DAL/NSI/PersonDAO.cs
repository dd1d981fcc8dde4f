/*
 * Reads single fields of a person: the registry number through the base GetById, and the birth
 * date from the PhysicalPerson with the same id.
 */
using System;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    public class PersonDAO : AbstractDAO<Person>
    {
        public PersonDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Номер лица в реестре.
        /// </summary>
        public long GetNumber(long personId)
        {
            return GetById(personId).Number.Value;
        }

        public DateTime GetBirthDate(long personId)
        {
            // Single throws when no PhysicalPerson has this id, and .Value throws when BirthDate
            // is null.
            return _context.DbSet<PhysicalPerson>().Single(x => x.Id == personId).BirthDate.Value;
        }
    }
}
