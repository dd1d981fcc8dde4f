/*
 * Provides AbstractDAO data access for StealingSpecialDocument over the given UnitOfWork and adds
 * nothing of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Stealing
{
    public class StealingSpecialDocumentDAO : AbstractDAO<StealingSpecialDocument>
    {
        public StealingSpecialDocumentDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
