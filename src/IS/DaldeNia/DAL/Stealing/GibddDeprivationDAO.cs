using System;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Stealing
{
    public class GibddDeprivationDAO : AbstractDAO<GibddDeprivation>
    {
        public GibddDeprivationDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Последнее лишение лица с этими именем и датой рождения; null, если его нет.
        /// </summary>
        public GibddDeprivation GetByNameAndBirthdate(string fullname, DateTime? birthDate)
        {
            return _context.DbSet<GibddDeprivation>().Where(x => x.FIO == fullname && x.BirthDate == birthDate)
                .OrderByDescending(x => x.ActivateDate).FirstOrDefault();
        }
    }
}
