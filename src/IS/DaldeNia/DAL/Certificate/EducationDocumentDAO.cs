using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class EducationDocumentDAO : AbstractDAO<EducationDocument>
    {
        public EducationDocumentDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Документы об обучении лица с номером personNumber.
        /// </summary>
        public List<EducationDocument> GetAll(long personNumber)
        {
            return _context.DbSet<EducationDocument>().Where(x => x.PhysicalPerson.Number == personNumber).OrderBy(x => x.IssueDate).ToList();
        }
    }
}
