/*
 * Provides AbstractDAO data access for UTMLimitationByFSSP over the given UnitOfWork and adds
 * nothing of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class UTMLimitationByFSSPDAO : AbstractDAO<UTMLimitationByFSSP>
    {
        public UTMLimitationByFSSPDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
