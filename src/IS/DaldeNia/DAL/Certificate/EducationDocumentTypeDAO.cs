/*
 * Provides the shared AbstractDAO data access for EducationDocumentType over the given UnitOfWork
 * and adds nothing of its own.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class EducationDocumentTypeDAO : AbstractDAO<EducationDocumentType>
    {
        public EducationDocumentTypeDAO(UnitOfWork context)
            : base(context)
        {
        }
    }
}
