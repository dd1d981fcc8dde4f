/*
 * Provides AbstractDAO data access for SubmittedDocument over the given UnitOfWork and adds
 * nothing of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    public class SubmittedDocumentDAO : AbstractDAO<SubmittedDocument>
    {
        public SubmittedDocumentDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
