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
        /// Документ лица с этими номером, видом, выдавшей организацией и категориями; null, если его нет.
        /// </summary>
        public EducationDocument Get(string number, string type, string issued, string categories, long personId)
        {
            return _context.DbSet<EducationDocument>().FirstOrDefault(x => x.Number == number && x.Type == type && x.Issued == issued
                && x.Categories == categories && x.PhysicalPerson_Id == personId);
        }

        /// <summary>
        /// Документы об обучении, предъявленные при выдаче удостоверения certificateId.
        /// </summary>
        public List<EducationDocument> GetAllByCertificateId(long certificateId)
        {
            return _context.DbSet<CertificateIssueOperation>().Single(x => x.Id == certificateId)
                .EducationDocumentCertificateIssueOperation.Select(x => x.EducationDocument).ToList();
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
