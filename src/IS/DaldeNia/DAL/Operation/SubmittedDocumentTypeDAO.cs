/*
 * Provides AbstractDAO data access for SubmittedDocumentType over the given UnitOfWork and adds
 * nothing of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Operation
{
    public class SubmittedDocumentTypeDAO : AbstractDAO<SubmittedDocumentType>
    {
        public SubmittedDocumentTypeDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
