using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.EPGU
{
    public class EPGUCertificateIssueStatementDAO : AbstractDAO<EPGUCertificateIssueStatement>
    {
        public EPGUCertificateIssueStatementDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Заявление по его номеру на портале; null, если такого нет.
        /// </summary>
        public EPGUCertificateIssueStatement GetByPguId(string pguId)
        {
            return _context.DbSet<EPGUCertificateIssueStatement>().FirstOrDefault(x => x.PguId == pguId);
        }
    }
}
