using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.NSI
{
    public class PersonViewDAO : AbstractDAO<PersonView>
    {
        public PersonViewDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Лица, в имени которых есть name (без учёта регистра), по алфавиту.
        /// </summary>
        public List<PersonView> Find(string name)
        {
            var pattern = (name ?? string.Empty).ToLower();
            return _context.DbSet<PersonView>().Where(x => x.Name.ToLower().Contains(pattern)).OrderBy(x => x.Name).ToList();
        }
    }
}
