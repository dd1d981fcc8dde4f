/*
 * Provides AbstractDAO data access for ReasonIssued over the given UnitOfWork and adds nothing of
 * its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class ReasonIssuedDAO : AbstractDAO<ReasonIssued>
    {
        public ReasonIssuedDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
