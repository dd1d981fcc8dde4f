/*
 * Provides AbstractDAO data access for EPGUTimeResolutionIssueStatement over the given UnitOfWork
 * and adds nothing of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.EPGU
{
    public class EPGUTimeResolutionIssueStatementDAO : AbstractDAO<EPGUTimeResolutionIssueStatement>
    {
        public EPGUTimeResolutionIssueStatementDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
