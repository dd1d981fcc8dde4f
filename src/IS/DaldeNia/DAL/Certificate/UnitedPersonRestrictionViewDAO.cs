/*
 * Lists all restriction rows of one person from UnitedPersonRestrictionView, ordered by
 * restriction type and then start date. The rows are read through a stateless NHibernate session.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using NHibernate.Linq;

namespace IS.DaldeNia.DAL.Certificate
{
    public class UnitedPersonRestrictionViewDAO : AbstractDAO<UnitedPersonRestrictionView>
    {
        public UnitedPersonRestrictionViewDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Лишения, контроли и ограничения лица. Id строк разных видов совпадают, поэтому
        /// читаются без кэша сессии.
        /// </summary>
        public List<UnitedPersonRestrictionView> GetPersonRestrictions(PersonView person)
        {
            // A stateless session keeps no first-level cache, so rows sharing an Id are not merged
            // into one object. The session is disposed once ToList has run.
            using (var session = _context.Session.SessionFactory.OpenStatelessSession())
            {
                return session.Query<UnitedPersonRestrictionView>().Where(x => x.Person_Id == person.Id)
                    .OrderBy(x => x.RestrictionType).ThenBy(x => x.StartDate).ToList();
            }
        }
    }
}
