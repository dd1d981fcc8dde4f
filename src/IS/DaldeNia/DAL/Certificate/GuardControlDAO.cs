/*
 * Provides AbstractDAO data access for GuardControl over the given UnitOfWork and adds nothing of
 * its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class GuardControlDAO : AbstractDAO<GuardControl>
    {
        public GuardControlDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
