/*
 * Finds the USMT information message tied to an object by its id and object type id, on top of
 * AbstractDAO access.
 */
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class USMTInformationMessageDAO : AbstractDAO<USMTInformationMessage>
    {
        public USMTInformationMessageDAO(UnitOfWork context)
            : base(context)
        {
        }

        public USMTInformationMessage GetByObjectId(long objectId, long objectTypeId)
        {
            // No ordering is applied, so which row comes first among several matches is not fixed.
            return _context.DbSet<USMTInformationMessage>().FirstOrDefault(x => x.ObjectId == objectId && x.ObjectType_Id == objectTypeId);
        }
    }
}
