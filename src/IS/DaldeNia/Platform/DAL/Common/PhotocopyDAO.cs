/*
 * Data access for photocopies, adding a lookup of all copies attached to one object.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Platform.DAL.Common
{
    public class PhotocopyDAO : AbstractDAO<Photocopy>
    {
        public PhotocopyDAO(UnitOfWork context)
            : base(context)
        {
        }

        public List<Photocopy> GetByObjectTypeAndId(string objectType, long objectId)
        {
            // Both object type and id must match, and results are ordered by Id; an object with no
            // copies gives an empty list.
            return _context.DbSet<Photocopy>().Where(x => x.ObjectType == objectType && x.ObjectId == objectId).OrderBy(x => x.Id).ToList();
        }
    }
}
